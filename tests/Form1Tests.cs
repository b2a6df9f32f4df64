/*
 * Drives Form1 through its private controls as a user would, then checks what it shows and what
 * the simulated cards hold. Each test writes the Setup text to its own temporary file, points
 * DNM100_SETUP at it, and only then creates and shows a Form1, so the boards the form finds are
 * the ones in that text. Dispose closes the form and deletes the file. Controls are reached by
 * field name through reflection and buttons are pressed with PerformClick, while Answer closes
 * each message box a click opens and collects its text. Parallel runs are off because DNM100's
 * board list and the environment variable are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PISODNM100_CSharp;
using Xunit;

// One Form1 and one set of simulated cards at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CSharp_DNM100_Demo_5.Tests
{
    /// <summary>
    /// The jobs of Form1, driven as a user drives them, on the stand-in card with a setup file of
    /// the tests' own.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Each line below a board line reads MAC ID, type, input length, output length. Board 0
        /// has master MAC ID 10 and five connections over four MAC IDs: 3 twice (types 1 and 3), 5
        /// (type 2), 9 (type 0, explicit only) and 13 (type 4). Board 1 has master 62 and MAC 20. A
        /// scan of board 0 therefore gives scan rows 0 and 1 for MAC 3, row 2 for MAC 5, row 3 for
        /// MAC 9 and row 4 for MAC 13.
        /// </summary>
        const string Setup = "board 0 10\n3 1 8 8\n3 3 4 2\n5 2 2 0\n9 0 0 0\n13 4 4 4\nboard 1 62\n20 1 2 2\n";
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets a fresh temporary
        /// file.
        /// </summary>
        readonly string setupFile = Path.GetTempFileName();
        Form1 form;

        /// <summary>Starts the program as Program does, on the cards that the setup names.</summary>
        void Start(string setup = Setup)
        {
            File.WriteAllText(setupFile, setup);
            Environment.SetEnvironmentVariable("DNM100_SETUP", setupFile);
            form = new Form1();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(setupFile);
        }

        T Field<T>(string name)
        {
            // Reads a private instance field of the form by name. A name that matches no field
            // makes GetField return null, and the call then throws instead of returning.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        string Text(string name)
        {
            return Field<Control>(name).Text;
        }

        bool Enabled(string name)
        {
            return Field<Control>(name).Enabled;
        }

        /// <summary>Does what the user does and answers each message box it opens; returns their texts.</summary>
        List<string> Answer(Action act, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread and keeps ticking while a message box
            // runs its own modal loop inside act, which is how an open box is reached before act
            // returns.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only message box forms are taken, found by their class name. A box whose
                    // DialogResult is already set has been answered, so each box is counted once
                    // even if it stays open past another tick.
                    if (box.GetType().Name != "MessageBoxForm" || box.DialogResult != DialogResult.None)
                        continue;
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // Setting DialogResult ends the box's modal loop, so the code that opened it
                    // carries on with this answer as the box's result.
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            act();
            // A box opened after act returns is not answered. An act that opens no box gives an
            // empty list, which the tests use to assert that no message appeared.
            timer.Dispose();
            return texts;
        }

        List<string> Click(string button, DialogResult answer = DialogResult.OK)
        {
            return Answer(() => Field<Button>(button).PerformClick(), answer);
        }

        /// <summary>Each row of a table as "MAC type input output".</summary>
        List<string> Rows(string grid)
        {
            // Cell 0 is the row's check box, so it is skipped; the other cells are joined with
            // spaces, for example "3 Poll 8 8" for MAC 3's type 1 connection.
            return Field<DataGridView>(grid).Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value))).ToList();
        }

        /// <summary>A user's click on the check box of a Scan Table row.</summary>
        void Check(int row)
        {
            DataGridView grid = Field<DataGridView>("dgvScanTable");
            grid.Rows[row].Cells[0].Value = true;
            // Setting the cell value alone raises no click event. The protected OnCellContentClick
            // is invoked by reflection so that the grid raises CellContentClick for column 0, as a
            // mouse click on the box would.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>Activates board 0, scans its bus and adds the devices of the checked scan rows.</summary>
        void AddDevices(params int[] rows)
        {
            // The clicks must come in this order: Job1 expects AutoScan to be disabled until a
            // board is active, and the Scan Table rows to check exist only after the scan.
            Click("pbActivateBoard");
            Click("pbAutoScan");
            foreach (int row in rows)
                Check(row);
            Click("pbAddDevice");
        }

        /// <summary>Starts the program, adds MAC ID 3 to board 0's scan list and starts all devices.</summary>
        void StartOneDevice()
        {
            Start();
            AddDevices(0);
            Click("pbStartAllDevice");
        }

        void Attribute(string classId, string instanceId, string attributeId, string data)
        {
            Field<TextBox>("tbClassID").Text = classId;
            Field<TextBox>("tbInstanceID").Text = instanceId;
            Field<TextBox>("tbAttributeID").Text = attributeId;
            Field<TextBox>("tbSetAttrData").Text = data;
        }

        [Fact]
        public void Job1_StartFindsTheBoards()
        {
            Start();
            // The two board lines in Setup give the count of 2 and the IDs 0 and 1. DNM100's DLL
            // version 0x0100 is expected to show as 1.0.
            Assert.Equal("Total DNM100 Board: 2", Text("lbTotalDevice"));
            Assert.Equal(new object[] { (byte)0, (byte)1 }, Field<ComboBox>("cbxBoardId").Items.Cast<object>());
            Assert.Equal("DLL Ver: 1.0", Text("lbDllVer"));
            Assert.True(Enabled("pbActivateBoard"));
            Assert.False(Enabled("pbResetFirmware") || Enabled("pbAutoScan") || Enabled("pbStartAllDevice"));
        }

        [Fact]
        public void Job2_ActivateShowsTheMaster()
        {
            Start();
            Assert.Empty(Click("pbActivateBoard"));
            Assert.Equal("Activate Success!", Text("lbActivateStatus"));
            // Expected from board 0: firmware 0x0201 shown as 2.1, baud code 0 (never set) shown
            // as 125 Kbps, and master MAC ID 10 written in hex as 0xA.
            Assert.Equal(new[] { "Master Status: OK", "Firmware Ver: 2.1", "Baud Rate: 125 Kbps", "Master ID: 0xA" },
                new[] { Text("lbMasterStatus"), Text("lbFirmwareVer"), Text("lbBaudRate_2"), Text("lbMasterId") });
            Assert.False(Enabled("pbActivateBoard"));
            Assert.True(Enabled("pbAutoScan") && Enabled("pbStartAllDevice"));
        }

        [Fact]
        public void ActivateWithNoBoardAsksForOne()
        {
            // An empty setup file reads as no boards at all, so there is no ID to select.
            Start("");
            Assert.Equal("Total DNM100 Board: 0", Text("lbTotalDevice"));
            Assert.Equal(new[] { "Please Select Module ID" }, Click("pbActivateBoard"));
        }

        [Fact]
        public void Job3_SwitchingBoardClosesTheCurrentOne()
        {
            Start();
            Click("pbActivateBoard");
            ComboBox boards = Field<ComboBox>("cbxBoardId");
            // Answering No to the disconnection question is expected to keep board 0 selected and
            // open, and board 0 still reports no error.
            Assert.Contains("disconnection", Answer(() => boards.SelectedIndex = 1, DialogResult.No).Single());
            Assert.Equal("0", boards.Text);
            Assert.Equal(DNM100.DNMXS_NoError, DNM100.DNM100_GetMasterStatus(0));

            Answer(() => boards.SelectedIndex = 1, DialogResult.Yes);
            // After Yes, board 0 must be closed. DNM100 then answers BoardNotActive, which is
            // neither NoError nor Booting.
            uint status = DNM100.DNM100_GetMasterStatus(0);
            Assert.NotEqual(DNM100.DNMXS_NoError, status);
            Assert.NotEqual(DNM100.DNMXS_Booting, status);
            Assert.Equal("Master Status: ", Text("lbMasterStatus"));
            Assert.True(Enabled("pbActivateBoard"));
            Assert.False(Enabled("pbAutoScan"));
        }

        [Fact]
        public void Job4_ANewBaudRateAsksForAReset()
        {
            Start();
            Click("pbActivateBoard");
            // On an active board, choosing a new rate is expected to open exactly one message,
            // which asks for a firmware reset.
            Assert.Equal(new[] { "Please Reset the Firmware!" }, Answer(() => Field<ComboBox>("cbxBaudRate").SelectedIndex = 1));
        }

        [Fact]
        public void Job5_ResetFirmwareSendsTheChosenRate()
        {
            Start();
            Click("pbActivateBoard");
            Answer(() => Field<ComboBox>("cbxBaudRate").SelectedIndex = 2);
            // Index 2 is expected to reach the card as baud code 2. The simulated card applies
            // that code at ResetFirmware, so both the label and GetBaudRate show 500 Kbps.
            Assert.Equal(new[] { "Reset Firmware Success!" }, Click("pbResetFirmware"));
            Assert.Equal("Baud Rate: 500 Kbps", Text("lbBaudRate_2"));
            Assert.Equal(2u, DNM100.DNM100_GetBaudRate(0));
        }

        [Fact]
        public void Job6_ClearAllConfigEmptiesTheScanList()
        {
            Start();
            AddDevices(0);
            Assert.Equal(new[] { "Clear All Config Success!" }, Click("pbClearAllConfig"));
            Assert.Empty(Rows("dgvConfigureTable"));
            // Loading the scan list back from the card must also give an empty table, which shows
            // the clear reached the card and not only the grid.
            Click("pbLoadScanList");
            Assert.Empty(Rows("dgvConfigureTable"));
        }

        [Fact]
        public void ACardErrorIsShownAndLeavesTheFormUsable()
        {
            Start();
            AddDevices(0);
            // Closing board 0 without the form's knowledge makes each later card call answer
            // BoardNotActive, so the form's error paths run.
            DNM100.DNM100_CloseBoard(0);
            // A card error is expected in the error label, with no message box.
            Assert.Empty(Click("pbClearAllConfig"));
            Assert.StartsWith("Error: ClearAllConfig ", Text("lbErrorMassage"));

            Assert.Empty(Click("pbAutoScan"));
            Assert.StartsWith("Error: SearchAllDevices: ", Text("lbErrorMassage"));
            Assert.True(Enabled("pbAutoScan") && Enabled("pbClearAllConfig"));
        }

        [Fact]
        public void Job7_LoadScanListLeavesOutExplicitOnlyDevices()
        {
            Start();
            AddDevices(3, 4);
            // The table is emptied by hand first, so every row present after the load comes from
            // the card's scan list.
            Field<DataGridView>("dgvConfigureTable").Rows.Clear();
            Click("pbLoadScanList");
            // MAC 9 was added with type 0, so DNM100's scan list holds a type 0 placeholder row
            // for it. The form is expected to leave that row out and show only MAC 13's cyclic
            // connection.
            Assert.Equal(new[] { "13 Cyclic 4 4" }, Rows("dgvConfigureTable"));
        }

        [Fact]
        public void Job8_AutoScanListsTheBusByDevice()
        {
            Start();
            Click("pbActivateBoard");
            Assert.Equal(new[] { "Searching Complete!" }, Click("pbAutoScan"));
            // Rows follow Setup's MAC ID order, with types 1, 3, 2, 0 and 4 shown by name. The
            // count is 4 because MAC 3's two rows belong to one device.
            Assert.Equal(new[] { "3 Poll 8 8", "3 COS 4 2", "5 Bit-Strope 2 0", "9 Explicit 0 0", "13 Cyclic 4 4" },
                Rows("dgvScanTable"));
            Assert.Equal("Total Device: 4", Text("lbScanResult"));
            // Expected row colours: AliceBlue for the I/O rows of MAC 3 and MAC 13, LightPink for
            // MAC 5's bit-strobe row, and GreenYellow for MAC 9's explicit row.
            Assert.Equal(new[] { Color.AliceBlue, Color.AliceBlue, Color.LightPink, Color.GreenYellow, Color.AliceBlue },
                Field<DataGridView>("dgvScanTable").Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
        }

        [Fact]
        public void CheckingAScanRowUnchecksTheOtherRowsOfItsDevice()
        {
            Start();
            Click("pbActivateBoard");
            Click("pbAutoScan");
            Check(0);
            Check(2);
            Check(1);
            // Rows 0 and 1 are both MAC 3, so checking row 1 clears row 0. Row 2 belongs to MAC 5
            // and stays checked.
            Assert.Equal(new object[] { false, true, true, false, false },
                Field<DataGridView>("dgvScanTable").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void Job9_AddDevicePutsTheCheckedDevicesInTheScanList()
        {
            Start();
            AddDevices(1, 2);
            // Rows 1 and 2 are MAC 3's COS connection and MAC 5's bit-strobe connection. Only the
            // checked connection of each device is expected in the scan list, with no error shown.
            Assert.Equal(new[] { "3 COS 4 2", "5 Bit-Strobe 2 0" }, Rows("dgvConfigureTable"));
            Assert.Equal("", Text("lbErrorMassage"));
        }

        [Fact]
        public void AddingADeviceAgainShowsItsError()
        {
            Start();
            AddDevices(2);
            // MAC 5 is already in board 0's scan list, so AddDevice answers MacIdExists and the
            // label names the MAC ID.
            Click("pbAddDevice");
            Assert.StartsWith("Error AddDevice: MAC ID \"5\" ", Text("lbErrorMassage"));
        }

        [Fact]
        public void Job10_RemoveDeviceTakesTheCheckedDevicesOut()
        {
            Start();
            AddDevices(0, 2);
            // Row 0 of the configure table is MAC 3, since it was added first.
            Field<DataGridView>("dgvConfigureTable").Rows[0].Cells[0].Value = true;
            Click("pbRemoveDevice");
            Assert.Equal(new[] { "5 Bit-Strobe 2 0" }, Rows("dgvConfigureTable"));
        }

        [Fact]
        public void Job11_StartAllDeviceRunsTheScanList()
        {
            Start();
            AddDevices(0, 2);
            Assert.Equal(new[] { "Start all device success" }, Click("pbStartAllDevice"));
            // Both running devices are expected as remote IDs, held as strings.
            Assert.Equal(new object[] { "3", "5" }, Field<ComboBox>("cbxRemoteDeviceID").Items.Cast<object>());
            Assert.True(Enabled("pbSetAttr") && Enabled("pbGetAttr") && Enabled("pbPauseIO") && Enabled("pbResumeIO"));
        }

        [Fact]
        public void StartAllDeviceWithAnEmptyScanListShowsItsError()
        {
            Start();
            Click("pbActivateBoard");
            // With an empty scan list, DNM100's StartAllDevice answers WrongState, which is shown
            // in the label with no message box.
            Assert.Empty(Click("pbStartAllDevice"));
            Assert.StartsWith("Error: StartAllDevice ", Text("lbErrorMassage"));
        }

        [Fact]
        public void StartAllDeviceWithOnlyAnExplicitDeviceListsNoRemoteDevice()
        {
            Start();
            AddDevices(3);
            Assert.Equal(new[] { "Start all device success" }, Click("pbStartAllDevice"));
            // MAC 9 is explicit only and has no I/O connection, so no remote device is expected
            // even though it is running.
            Assert.Empty(Field<ComboBox>("cbxRemoteDeviceID").Items);
        }

        [Fact]
        public void Job12_StopAllDeviceEndsTheIO()
        {
            StartOneDevice();
            Assert.Equal(new[] { "Stop all device success" }, Click("pbStopAllDevice"));
            Assert.Empty(Field<ComboBox>("cbxRemoteDeviceID").Items);
            Assert.False(Enabled("pbSetAttr") || Enabled("pbPauseIO"));
            // StopAllDevice clears DNM100's running set, so pausing MAC 3 directly must fail.
            Assert.NotEqual(DNM100.DNMXS_NoError, DNM100.DNM100_PauseIOConnection(0, 3));
        }

        [Fact]
        public void Job13_SetAttributeWithHexIds()
        {
            StartOneDevice();
            // IDs written all in hex are accepted. The data is a comma-separated list of hex bytes
            // ending in a semicolon.
            Attribute("0x1", "0x1", "0x7", "0x41,0x42;");
            Assert.Empty(Click("pbSetAttr"));
            Assert.Equal("Success", Text("tbSetAttrResult"));
        }

        [Fact]
        public void Job14_GetAttributeReadsWhatWasSet()
        {
            StartOneDevice();
            Attribute("1", "1", "7", "0x41,0x42;");
            Click("pbSetAttr");
            Click("pbGetAttr");
            // The bytes set for MAC 3 are kept under class 1, instance 1, attribute 7, whether the
            // IDs were typed in hex or decimal. Reading that attribute back gives 0x41 and 0x42,
            // shown as ASCII "AB".
            Assert.Equal("[0x41] [0x42] ", Text("tbGetAttrByte"));
            Assert.Equal("AB", Text("tbGetAttrAscii"));

            Attribute("1", "1", "8", "");
            Click("pbGetAttr");
            // Attribute 8 was never set, so IsGetAttributeOK answers NoAttribute, and the error
            // appears where the bytes would have been shown.
            Assert.StartsWith("Error: IsGetAttributeOK ", Text("tbGetAttrByte"));
        }

        /// <summary>
        /// Each row gives one bad input and the single notice it should raise: an empty field,
        /// decimal and hex IDs mixed, an ID of 256 beyond a byte, data without the closing
        /// semicolon, or a byte of three hex digits.
        /// </summary>
        [Theory]
        [InlineData("pbSetAttr", "", "1", "7", "0x41;", "ClassID is empty")]
        [InlineData("pbSetAttr", "1", "", "7", "0x41;", "InstanceID is empty")]
        [InlineData("pbSetAttr", "1", "1", "", "0x41;", "AttributeID is empty")]
        [InlineData("pbSetAttr", "1", "1", "7", "", "Set Attribute Data is empty")]
        [InlineData("pbSetAttr", "1", "0x1", "7", "0x41;", "Please enter valid decimal number or a Hex Number.")]
        [InlineData("pbSetAttr", "1", "1", "256", "0x41;", "Please enter valid decimal number or a Hex Number.")]
        [InlineData("pbSetAttr", "1", "1", "7", "0x41", "Please end with \";\"")]
        [InlineData("pbSetAttr", "1", "1", "7", "0x412;", "Please enter valid hex format.")]
        [InlineData("pbGetAttr", "1", "1", "", "", "AttributeID is empty")]
        [InlineData("pbGetAttr", "0x1", "1", "7", "", "Please enter valid decimal number or a Hex Number.")]
        public void AttributeInputIsCheckedBeforeSending(string button, string classId, string instanceId,
            string attributeId, string data, string notice)
        {
            StartOneDevice();
            Attribute(classId, instanceId, attributeId, data);
            Assert.StartsWith(notice, Click(button).Single());
            // Nothing is sent for bad input, so both result boxes stay empty.
            Assert.Equal("", Text("tbSetAttrResult") + Text("tbGetAttrByte"));
        }

        [Fact]
        public void Job15_PauseAndResumeADevice()
        {
            StartOneDevice();
            Assert.Equal(new[] { "Pause IO success" }, Click("pbPauseIO"));
            // MAC 3 is already paused, so the second pause answers WrongState and the form is
            // expected to show a failure.
            Assert.StartsWith("Pause IO Connection fail", Click("pbPauseIO").Single());
            Assert.Equal(new[] { "Resume IO success" }, Click("pbResumeIO"));
        }
    }
}
