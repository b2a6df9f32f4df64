/*
 * Windows Forms front end for a DNM100 board, driven through the static functions imported from
 * PISODNM100_CSharp.DNM100. At start-up the form lists the boards and the library version. The
 * user then activates a board, which reads back its status, firmware, baud rate and master ID, and
 * can reset the firmware with a newly chosen baud rate. An auto scan fills the scan table; checked
 * rows are added to the board's configuration, which the configure table shows through the board's
 * scan list. Starting all devices fills the remote device list, which enables per-device get/set
 * attribute and pause/resume IO. SetUiMode enables buttons in that order, and each library call
 * runs synchronously on the UI thread, with busy-wait polls where the board reports progress.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace CSharp_DNM100_Demo_5
{
    using static PISODNM100_CSharp.DNM100;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Rate in Kbps, kept at 125, 250 or 500 by every assignment here; Init resets it to 125
        /// and GetBaudRate overwrites it with the board's value.
        /// </summary>
        public uint BaudRate;
        /// <summary>
        /// ID of the board the form talks to; most handlers re-read it from cbxBoardId.Text before
        /// calling the library, and cbxBoardId_SelectedIndexChanged compares against it to detect a
        /// real change.
        /// </summary>
        public int BoardNo;
        /// <summary>
        /// Status code of the most recent library call, shared scratch for every handler; it is
        /// compared against DNMXS_NoError and shown in error messages.
        /// </summary>
        public uint Ret;

        public Form1()
        {
            // Must run first: Init, GetTotalModules and the column settings below all touch
            // designer-created controls.
            InitializeComponent();
            Init();
            GetTotalModules();
            GetDllVer();
            this.Text = "C# DNM100 Demo5";
            cbxBaudRate.Items.Add("125");
            cbxBaudRate.Items.Add("250");
            cbxBaudRate.Items.Add("500");
            // The handler is detached while index 0 is chosen so the start-up selection does not
            // show the "Reset the Firmware" notice; BaudRate is already 125 from Init, which
            // matches index 0.
            cbxBaudRate.SelectedIndexChanged -= new EventHandler(cbxBaudRate_SelectedIndexChanged);
            cbxBaudRate.SelectedIndex = 0;
            cbxBaudRate.SelectedIndexChanged += new EventHandler(cbxBaudRate_SelectedIndexChanged);
            // Do not modify Table column
            dgvConfigureTable.Columns["ConfigColumn_MACID"].ReadOnly = true;
            dgvConfigureTable.Columns["ConfigColumn_IOType"].ReadOnly = true;
            dgvConfigureTable.Columns["ConfigColumn_InputLen"].ReadOnly = true;
            dgvConfigureTable.Columns["ConfigColumn_OutputLen"].ReadOnly = true;
            dgvScanTable.Columns["ScanColumn_MacID"].ReadOnly = true;
            dgvScanTable.Columns["ScanColumn_IOType"].ReadOnly = true;
            dgvScanTable.Columns["ScanColumn_InputLen"].ReadOnly = true;
            dgvScanTable.Columns["ScanColumn_OutputLen"].ReadOnly = true;
            // Normal mode leaves only Activate Board enabled, so no board call can be made before
            // activation.
            SetUiMode("Normal");
        }

        /// <summary>
        /// Returns the status labels to their prefixes and empties both tables; SetMessage also
        /// calls this for any "Error" message, so an error wipes the displayed board state.
        /// </summary>
        private void Init()
        {

            BaudRate = 125;
            lbMasterStatus.BackColor = Color.White;
            lbFirmwareVer.BackColor = Color.White;
            lbBaudRate_2.BackColor = Color.White;
            lbMasterId.BackColor = Color.White;
            lbScanResult.BackColor = Color.White;
            lbMasterStatus.Text = "Master Status: ";
            lbFirmwareVer.Text = "Firmware Ver: ";
            lbBaudRate_2.Text = "Baud Rate: ";
            lbMasterId.Text = "Master ID: ";
            lbScanResult.Text = "";
            dgvScanTable.Rows.Clear();
            dgvConfigureTable.Rows.Clear();

        }

        /// <summary>
        /// Enables and disables controls for one stage of the workflow. Each mode string only
        /// touches the controls it lists, so the others keep their previous state, and an unknown
        /// string changes nothing.
        /// </summary>
        private void SetUiMode(string Mode)
        {
            if (Mode == "Normal")
            {
                lbActivateStatus.BackColor = Color.White;
                lbActivateStatus.Text = "";
                pbActivateBoard.Enabled = true;
                pbResetFirmware.Enabled = false;
                cbxBaudRate.Enabled = false;
                pbClearAllConfig.Enabled = false;
                pbLoadScanList.Enabled = false;
                dgvConfigureTable.DataSource = null;
                pbAddDevice.Enabled = false;
                pbAutoScan.Enabled = false;
                pbRemoveDevice.Enabled = false;
                pbStartAllDevice.Enabled = false;
                pbStopAllDevice.Enabled = false;
                pbSetAttr.Enabled = false;
                pbGetAttr.Enabled = false;
                pbPauseIO.Enabled = false;
                pbResumeIO.Enabled = false;
            }
            else if (Mode == "Activate")
            {
                pbActivateBoard.Enabled = false;
                pbResetFirmware.Enabled = true;
                cbxBaudRate.Enabled = true;
                pbClearAllConfig.Enabled = true;
                pbLoadScanList.Enabled = true;
                pbAddDevice.Enabled = true;
                pbAutoScan.Enabled = true;
                pbRemoveDevice.Enabled = true;
                pbStartAllDevice.Enabled = true;
            }
            else if (Mode == "Reseting Firmware")
            {
                pbClearAllConfig.Enabled = false;
                pbLoadScanList.Enabled = false;
                pbAutoScan.Enabled = false;
                pbAddDevice.Enabled = false;
                pbRemoveDevice.Enabled = false;
                cbxBaudRate.Enabled = false;
                pbStartAllDevice.Enabled = false;
                pbStopAllDevice.Enabled = false;
            }
            else if (Mode == "Scanning Device")
            {
                pbActivateBoard.Enabled = false;
                pbResetFirmware.Enabled = false;
                pbClearAllConfig.Enabled = false;
                pbLoadScanList.Enabled = false;
                pbAutoScan.Enabled = false;
                pbAddDevice.Enabled = false;
                pbRemoveDevice.Enabled = false;
                cbxBaudRate.Enabled = false;
                pbStartAllDevice.Enabled = false;
                pbStopAllDevice.Enabled = false;
            }
            else if (Mode == "Start All Device")
            {
                pbResetFirmware.Enabled = false;
                pbClearAllConfig.Enabled = false;
                pbRemoveDevice.Enabled = false;
                pbStopAllDevice.Enabled = true;
                pbStartAllDevice.Enabled = false;
                pbSetAttr.Enabled = true;
                pbGetAttr.Enabled = true;
                pbPauseIO.Enabled = true;
                pbResumeIO.Enabled = true;
            }
            else if (Mode == "Stop All Device")
            {
                pbResetFirmware.Enabled = true;
                pbClearAllConfig.Enabled = true;
                pbRemoveDevice.Enabled = true;
                pbStopAllDevice.Enabled = false;
                pbStartAllDevice.Enabled = true;
                pbSetAttr.Enabled = false;
                pbGetAttr.Enabled = false;
                pbPauseIO.Enabled = false;
                pbResumeIO.Enabled = false;
                tbGetAttrAscii.Text = "";
                tbGetAttrByte.Text = "";
                tbSetAttrResult.Text = "";
            }
        }

        private void SetMessage(string Mes)
        {

            // An empty string or the no-error code rendered as text both clear the message label.
            if( Mes == DNMXS_NoError.ToString() || Mes =="")
            {
                lbErrorMassage.Text = null;
                
            }   
            else if (Mes.StartsWith("Error"))
            {
                lbErrorMassage.Text = Mes;
                // Because Init runs after the label is set, the error text survives while status
                // labels and tables are reset.
                Init();
                
            }
            else
            {
                lbErrorMassage.Text = Mes;
            }
        }

        /// <summary>Get Total Modules and Info.
        /// </summary>
        private void GetTotalModules()
        {
            byte TotalBoards = 0;
            // Buffer for the IDs reported by DNM100_TotalDNM100Board; only the first TotalBoards
            // entries are copied into the combo box.
            byte[] boardID = new byte[15];
            cbxBoardId.Items.Clear();
            Ret = DNM100_TotalDNM100Board(ref TotalBoards, boardID);
            if (Ret != DNMXS_NoError)
            {
                SetMessage("Error: GetTotalModules " + Ret.ToString());
                return;
            }

            lbTotalDevice.Text = string.Format("Total DNM100 Board: {0}", TotalBoards);
            if (TotalBoards == 0)
                return;
            else
            {
                for (int i = 0; i < TotalBoards; ++i)
                {
                    cbxBoardId.Items.Add(boardID[i]);
                }
                // Detaching the handler stops the initial selection from opening the board-switch
                // confirmation dialog.
                cbxBoardId.SelectedIndexChanged -= new EventHandler(cbxBoardId_SelectedIndexChanged);
                cbxBoardId.SelectedIndex = 0;
                cbxBoardId.SelectedIndexChanged += new EventHandler(cbxBoardId_SelectedIndexChanged);

                // With at least one board, BoardNo starts as the first listed ID; with zero boards
                // the combo stays empty and pbActivateBoard_Click refuses to continue.
                BoardNo = Convert.ToInt32(cbxBoardId.SelectedItem.ToString());
            }
        }

        private void GetDllVer()
        {
            Ret = DNM100_GetDLLVersion();
            // The high byte and the low byte are printed in hex with a dot between them, so a
            // return of 0x0203 shows "DLL Ver: 2.3".
            lbDllVer.Text = String.Format("DLL Ver: {0:X}.{1:X}", Ret >> 8, (Ret & 255));
        }

        /// <summary> Click on and change BaudRate
        /// </summary>
        private void cbxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0, 1 and 2 match the items "125", "250" and "500" added in the constructor.
            // The new rate is only stored here; it reaches the board through SetBaudRate during
            // pbResetFirmware_Click, which is why the notice asks for a firmware reset.
            int idx = cbxBaudRate.SelectedIndex;
            switch (idx)
            {
                case 0:
                    if (BaudRate == 125)
                        return;
                    BaudRate = 125;
                    break;
                case 1:
                    if (BaudRate == 250)
                        return;
                    BaudRate = 250;
                    break;
                case 2:
                    if (BaudRate == 500)
                        return;
                    BaudRate = 500;
                    break;
                default:
                    return;
            }
            MessageBox.Show ("Please Reset the Firmware!", "Notice");
        }

        /// <summary>
        /// Active Board Button Function
        /// </summary>
        private void pbActivateBoard_Click(object sender, EventArgs e)
        {
            SetMessage("");
            lbActivateStatus.BackColor = Color.White;
            lbActivateStatus.Text = "";

            // SelectedItem is null when no board was found, because the combo box is then empty.
            if (cbxBoardId.SelectedItem == null)
            {
                MessageBox.Show("Please Select Module ID");
                return;
            }

            BoardNo = Convert.ToInt32(cbxBoardId.SelectedItem.ToString());
            // Activation must succeed before any other board call; on failure SetMessage's "Error"
            // path resets the display and the UI stays in Normal mode.
            Ret = DNM100_ActiveBoard((byte)BoardNo);
            if (Ret == DNMXS_NoError)
            {
                lbActivateStatus.Text = "Activate Success!";
                lbActivateStatus.BackColor = Color.LightGreen;
            }
            else
            {
                SetMessage("Error: ActiveModule " + Ret.ToString());
                return;
            }

            // Show Master Status, firmware version, master Id, Baud Rate            
            GetMasterStatus();
            GetFirmwareVersion();
            GetBaudRate();
            GetMasterID();
            // The getters report their own failures through SetMessage, and their results are not
            // consulted here, so Activate mode is applied once activation itself succeeded.
            SetUiMode("Activate");

        }

        /// <summary>
        /// Get Master Status
        /// </summary>
        private bool GetMasterStatus()
        {
            // The board ID is taken from the combo text each time, so the calls below address the
            // board currently shown.
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());

            // While the board reports DNMXS_Booting the status is polled again with no delay,
            // blocking the UI thread until booting ends.
            Ret = DNM100_GetMasterStatus((byte)BoardNo);
            // DNM_Booting still waiting
            while (Ret == DNMXS_Booting)
            {              
                Ret = DNM100_GetMasterStatus((byte)BoardNo);
                // Refresh repaints the label during the busy loop, since the message pump is not
                // running.
                lbErrorMassage.Refresh();                
            }

            // Write message 
            SetMessage("");
            // SetMessage with an "Error" text calls Init, which resets lbMasterStatus to "Master
            // Status: ", so the following line shows that prefix followed by the code.
            if (Ret != DNMXS_NoError)
            {
                SetMessage("Error: GetMasterStatus " + Ret.ToString());
                this.lbMasterStatus.Text += Ret.ToString();
                return false;
            }
            else
            {
                this.lbMasterStatus.Text = "Master Status: OK";
                this.lbMasterStatus.BackColor = Color.SkyBlue;
                return true;
            }
        }

        private void GetFirmwareVersion()
        {
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            Ret = DNM100_GetFirmwareVersion((byte)BoardNo);
            // Formatted like the DLL version: high byte, a dot, then low byte, both in hex.
            this.lbFirmwareVer.Text = String.Format("Firmware Ver: {0:X}.{1:X}", Ret >> 8, (Ret & 255));
            this.lbFirmwareVer.BackColor = Color.SkyBlue;
        }

        private bool GetBaudRate()
        {
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            Ret = DNM100_GetBaudRate((byte)BoardNo);
            this.lbBaudRate_2.Text = "Baud Rate: ";
            // The board encodes rates as 0, 1 and 2, the same order as the combo items, which lets
            // the code below use Ret directly as SelectedIndex.
            switch (Ret)
            {
                case 0:
                    this.lbBaudRate_2.Text += "125 Kbps";
                    BaudRate = 125;
                    break;
                case 1:
                    this.lbBaudRate_2.Text += "250 Kbps";
                    BaudRate = 250;
                    break;
                case 2:
                    this.lbBaudRate_2.Text += "500 Kbps";
                    BaudRate = 500;
                    break;
                default:
                    SetMessage("Error: GetBaudRate " + Ret.ToString());
                    return false;
            }
            // Detached so that reflecting the board's rate in the combo box does not raise the
            // firmware reset notice.
            cbxBaudRate.SelectedIndexChanged -= new EventHandler(cbxBaudRate_SelectedIndexChanged);
            cbxBaudRate.SelectedIndex = (int)Ret;
            cbxBaudRate.SelectedIndexChanged += new EventHandler(cbxBaudRate_SelectedIndexChanged);
            this.lbBaudRate_2.BackColor = Color.SkyBlue;
            return true;
        }

        private bool GetMasterID()
        {
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            // Values from 0 to 63 are accepted as a MAC ID (the DeviceNet range); anything larger
            // is treated as an error code.
            Ret = DNM100_GetMasterMACID((byte)BoardNo);
            // MacId good
            if (Ret <=63)
            {
                this.lbMasterId.Text = string.Format("Master ID: 0x{0}", Ret.ToString("X"));
                this.lbMasterId.BackColor = Color.SkyBlue;
                return true;
            }
            else
            {
                SetMessage("Error: GetMasterID " + Ret.ToString());
                return false;
            }
        }

        private void cbxBoardId_SelectedIndexChanged(object sender, EventArgs e)
        {

            int Boardid = Convert.ToInt32(cbxBoardId.SelectedItem.ToString());
            // Also ends the second event raised when the No branch below restores the old
            // selection, because that item equals BoardNo.
            if (Boardid == BoardNo)
                return;
            DialogResult dialogResult = MessageBox.Show("Proceed with the operation? \nContinuing will result in the disconnection from the current DNM100 device!", "Alert", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.No)
            {
                // Setting Text on a DropDownList combo selects the matching item, which re-enters
                // this handler and returns at the equality check above.
                cbxBoardId.Text = BoardNo.ToString();
                return;
            }

            Ret = DNM100_CloseBoard((byte)BoardNo);
            // BoardNo takes the new ID before the close result is checked, so even after a failed
            // close later calls target the newly selected board.
            BoardNo = Boardid;
            if (Ret != DNMXS_NoError)
            {
                SetMessage("Error: CloseModule " + Ret.ToString());
                return;
            }
            // The new board is left unactivated; Normal mode forces the user to activate it before
            // any other call.
            Init();
            SetMessage("");
            SetUiMode("Normal");
        }

        /// <summary>
        /// Reset Firmware
        /// </summary>
        private void pbResetFirmware_Click(object sender, EventArgs e)
        {   
            
            lbErrorMassage.Text = "Reseting Firmware\nPlease wait...";
            // Repainting now makes the wait message visible before the blocking calls below.
            lbErrorMassage.Refresh();
            SetUiMode("Reseting Firmware");
            
            // The rate chosen in the combo box is written to the board before the reset; a failure
            // is reported but the reset still runs.
            SetBaudRate();

            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            Ret = DNM100_ResetFirmware((byte)BoardNo);
            if (Ret != DNMXS_NoError)
            {
                SetMessage("Error: ResetFirmware " + Ret.ToString());
                return;
            }

            // Show Master Status, firmware version, master Id, Baud Rate
            GetMasterStatus();
            GetFirmwareVersion();
            GetBaudRate();
            GetMasterID();

            MessageBox.Show("Reset Firmware Success!");
            SetUiMode("Activate");
        }

        private void SetBaudRate()
        {
            int idx = cbxBaudRate.SelectedIndex;
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            // The combo index is sent as the rate code, the same 0/1/2 encoding that GetBaudRate
            // reads back.
            Ret = DNM100_SetBaudRate((byte)BoardNo, (byte)idx);
            if (Ret != DNMXS_NoError)
            {
                SetMessage("Error: SetBaudRate" + Ret.ToString());
                return;
            }
        }

        private void pbClearAllConfig_Click(object sender, EventArgs e)
        {
            // Passing the no-error code as text clears the message label exactly as an empty
            // string would.
            SetMessage(DNMXS_NoError.ToString());
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            Ret = DNM100_ClearAllConfig((byte)BoardNo);
            if (Ret != DNMXS_NoError)
            {
                SetMessage("Error: ClearAllConfig " + Ret.ToString());
                return;
            }
            dgvConfigureTable.Rows.Clear();
            MessageBox.Show("Clear All Config Success!", "Notice");
        }

        private void pbLoadScanList_Click(object sender, EventArgs e)
        {
            SetMessage("");
            dgvConfigureTable.Rows.Clear();
            ushort scanDeviceNum = 0;
            // Fixed-capacity buffers for the board to fill; only the first scanDeviceNum entries
            // are read afterwards.
            byte[] scanDeviceMacId = new byte[320];

            byte[] scanDeviceConnectionType = new byte[320];
            ushort[] scanDeviceInputLen = new ushort[320];
            ushort[] scanDeviceOutputLen = new ushort[320];
            ushort[] scanDeviceInterval = new ushort[320];

            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            Ret = DNM100_GetScanList((byte)BoardNo, ref scanDeviceNum, scanDeviceMacId,
                scanDeviceConnectionType, scanDeviceInputLen, scanDeviceOutputLen, scanDeviceInterval);
            if (Ret != DNMXS_NoError)
            {
                SetMessage("Error: GetScanList " + Ret.ToString());
                return;
            }
            
            
            string conntype;
            for (int i = 0; i < scanDeviceNum; i++)
            {
                // Entries with connection type 0 are not shown in the configure table; any code
                // above 4 stops loading the remaining entries.
                if (scanDeviceConnectionType[i] == 0)
                    continue;

                if (scanDeviceConnectionType[i] == 1)
                {
                    conntype = "Poll";
                }
                else if (scanDeviceConnectionType[i] == 2)
                {
                    conntype = "Bit-Strobe";
                }
                else if (scanDeviceConnectionType[i] == 3)
                {
                    conntype = "COS";
                }
                else if (scanDeviceConnectionType[i] == 4)
                {
                    conntype = "Cyclic";
                }
                else
                    return;

                // The checkbox cell starts as false, which the bool casts in pbRemoveDevice_Click
                // rely on.
                dgvConfigureTable.Rows.Add(new object[]
                {
                    false, scanDeviceMacId[i], conntype, scanDeviceInputLen[i], scanDeviceOutputLen[i]
                });
            }
        }

        private void pbAutoScan_Click(object sender, EventArgs e)
        {
            ushort scanDeviceNum = 0;
            byte[] scanDeviceMacId = new byte[320];
            byte[] scanDeviceConnectionType = new byte[320];
            ushort[] scanDeviceInputLen = new ushort[320];
            ushort[] scanDeviceOutputLen = new ushort[320];
            byte MacIDFlag = 0;
            int DeviceNums =0 ;
            Color ColorBlock= Color.AliceBlue;
            // Scanning Device mode disables every board action so no other call can start during
            // the search.
            SetUiMode("Scanning Device");
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            lbScanResult.BackColor = Color.White;
            lbScanResult.Text = "";
            dgvScanTable.Rows.Clear();

            // Starts the search; DNM100_IsSearchOK is then polled until it stops returning
            // DNMXS_NowScanning.
            Ret = DNM100_SearchAllDevices((byte)BoardNo);     
                    
            if (Ret != DNMXS_NoError)
            {
                SetMessage("Error: SearchAllDevices: " + Ret.ToString());
                SetUiMode("Activate");
                return;
            }
            
            Ret = DNM100_IsSearchOK((byte)BoardNo);
            
            while (Ret == DNMXS_NowScanning)
            {
                lbScanResult.Text = "Scanning...Please Wait.";
                lbScanResult.Refresh();
                Ret = DNM100_IsSearchOK((byte)BoardNo);
            }

            
            if (Ret != DNMXS_NoError)
            {
                SetMessage("Error: SearchAllDevices: " + Ret.ToString());
                SetUiMode("Activate");
                return;
            }

            // Shown only after the search finished without error; the results are fetched once the
            // dialog is closed.
            MessageBox.Show("Searching Complete!");
            Ret = DNM100_GetSearchedDevices((byte)BoardNo, ref scanDeviceNum,
                scanDeviceMacId, scanDeviceConnectionType, scanDeviceInputLen, scanDeviceOutputLen);

            if (Ret != DNMXS_NoError)
            {
                SetMessage("Error: GetSearchedDevices: " + Ret.ToString());
                SetUiMode("Activate");
                return;
            }

            // MacIDFlag tracks the MAC ID of the current group of rows, and DeviceNums counts
            // groups, starting at one for the first entry.
            if (scanDeviceNum > 0)
            {
                MacIDFlag = scanDeviceMacId[0];
                DeviceNums++;
            }

            string conntype;
            for (int i = 0; i < scanDeviceNum; i++)
            {
                // Type 0 appears here as "Explicit"; SwitchConnectionType maps it back to 0. The
                // "Bit-Strope" text must stay identical to the string that SwitchConnectionType
                // compares against.
                if (scanDeviceConnectionType[i] == 0)
                {
                    conntype = "Explicit";
                }
                else if (scanDeviceConnectionType[i] == 1)
                {
                    conntype = "Poll";
                }
                else if (scanDeviceConnectionType[i] == 2)
                {
                    conntype = "Bit-Strope";
                }
                else if (scanDeviceConnectionType[i] == 3)
                {
                    conntype = "COS";
                }
                else if (scanDeviceConnectionType[i] == 4)
                {
                    conntype = "Cyclic";
                }
                else
                    return;

                dgvScanTable.Rows.Add(new object[]
                    {
                        false, scanDeviceMacId[i], conntype, scanDeviceInputLen[i], scanDeviceOutputLen[i]
                    });

                // Rows are added in order, so row i is the entry just added; it first takes the
                // current group colour.
                dgvScanTable.Rows[i].DefaultCellStyle.BackColor = ColorBlock;

                if (scanDeviceMacId[i] != MacIDFlag)
                {
                    DeviceNums++;
                    MacIDFlag = scanDeviceMacId[i];
                    // A change of MAC ID starts a new group, coloured by MAC ID modulo 3. For MAC
                    // IDs 5, 5, 6: rows 0 and 1 keep AliceBlue, and row 2 has 6 % 3 = 0, so it
                    // becomes GreenYellow and DeviceNums becomes 2.
                    UInt64 tmp = Convert.ToUInt64(MacIDFlag)%3;
                    switch (tmp)
                    {
                        case 0:
                            ColorBlock = Color.GreenYellow;
                            break;
                        case 1:
                            ColorBlock = Color.AliceBlue;
                            break;
                        case 2:
                            ColorBlock = Color.LightPink;
                            break;
                        default:
                            ColorBlock = Color.White;
                            break;
                    }
                    dgvScanTable.Rows[i].DefaultCellStyle.BackColor = ColorBlock;
                }
            }

                // DeviceNums counts runs of consecutive equal MAC IDs, not the number of rows.
                lbScanResult.Text = "Total Device: " + DeviceNums.ToString() ;
                lbScanResult.BackColor = Color.SkyBlue;
                SetUiMode("Activate");
            // Removing before adding keeps exactly one subscription however many scans are run;
            // removing a handler that is not attached does nothing.
            dgvScanTable.CellContentClick -= new DataGridViewCellEventHandler(dgvScanTable_CellContentClick);
            dgvScanTable.CellContentClick += new DataGridViewCellEventHandler(dgvScanTable_CellContentClick);
        }

        /// <summary>
        /// Allows only one checked row per MAC ID in the scan table by unchecking the others that
        /// share the clicked row's ID.
        /// </summary>
        private void dgvScanTable_CellContentClick(object Sender, DataGridViewCellEventArgs e)//讓相同的macID只能選一筆
        {
            int startidx = -1;
            int endidx = -1;
            int DevNum;
            int flag=-1;//-1代表沒有選者,>=0代表選取的是第幾排
            string MacID="";

            DevNum = dgvScanTable.RowCount;


            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                DataGridViewCell cell =
                    this.dgvScanTable.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell is DataGridViewCheckBoxCell)
                {
                    DataGridViewCheckBoxCell chkcell = (DataGridViewCheckBoxCell)cell;
                    // EditedFormattedValue is the checkbox state after this click, before the edit
                    // is committed; when it is true, flag records the clicked row.
                    bool IsChange = (bool)chkcell.EditedFormattedValue;

                    if (IsChange == true)
                    {
                        MacID = this.dgvScanTable.Rows[e.RowIndex].Cells["ScanColumn_MacID"].Value.ToString();
                        flag = chkcell.RowIndex;
                    }

                }
            }
            // Finds the first and last rows whose MAC ID equals the clicked one. After an uncheck
            // MacID stays "", no row matches, both indices stay -1, and the method returns.
            for (int i = 0; i < DevNum; i++)
            {
                if (dgvScanTable.Rows[i].Cells["ScanColumn_MacID"].Value.ToString() == MacID)
                {
                    if (startidx == -1)
                    { 
                        startidx = i; 
                    }
                    endidx = i;
                }
            }
            // A single matching row (or none) needs no unchecking.
            if (startidx == endidx)
            { return; }
            // Every row from the first to the last match, except the clicked one, is unchecked,
            // including any rows in between with another MAC ID.
            for (int i = startidx; i <= endidx; i++)
                {
                    if (i == flag )
                        continue;
                    else if( (bool)dgvScanTable.Rows[i].Cells["ScanColumn_No"].Value == true)
                    {
                        dgvScanTable.Rows[i].Cells["ScanColumn_No"].Value = false;
                    }
                }
        }

        private byte SwitchConnectionType(string Str)
        {
            // Turns the scan table's type text back into the board's connection type code; any
            // text not listed, including "Explicit", gives 0.
            if (Str == "Poll")
            {
                return 1;
            }
            else if (Str == "Bit-Strope")
            {
                return 2;
            }
            else if (Str == "COS")
            {
                return 3;
            }
            else if (Str == "Cyclic")
            {
                return 4;
            }
            else
            {
                return 0;
            }
        }

        private void pbAddDevice_Click(object sender, EventArgs e)
        {
            byte DesMacId;
            byte ConnectionType; 
            ushort DeviceInputLen;
            ushort DeviceOutputLen;
            // EPR is passed unchanged to DNM100_AddDevice for every device.
            ushort EPR = 2500;
            bool IsSuccess = true;
            // errorString keeps the error message because the table reload at the end of each loop
            // pass calls SetMessage(""), which clears the label.
            string errorString = null;
            
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            int row = dgvScanTable.RowCount;

            for (int i = 0; i < row; i++)
            {
                // Only checked scan rows are added; the cast relies on each checkbox cell holding
                // a bool, as set when the scan rows were created.
                bool tmp = (bool)dgvScanTable.Rows[i].Cells["ScanColumn_No"].Value;
                if (tmp == false)
                    continue;
                DesMacId = Convert.ToByte(dgvScanTable.Rows[i].Cells["ScanColumn_MacID"].Value.ToString());
                ConnectionType = SwitchConnectionType(dgvScanTable.Rows[i].Cells["ScanColumn_IOType"].Value.ToString());
                DeviceInputLen = Convert.ToUInt16(dgvScanTable.Rows[i].Cells["ScanColumn_InputLen"].Value.ToString());
                DeviceOutputLen = Convert.ToUInt16(dgvScanTable.Rows[i].Cells["ScanColumn_OutputLen"].Value.ToString());
                // The device is added first; its IO connection is attempted next even when this
                // call fails.
                Ret = DNM100_AddDevice((byte)BoardNo, DesMacId, EPR);

                if (Ret != DNMXS_NoError )
                {
                    errorString = string.Format("Error AddDevice: MAC ID \"{0}\" {1}", DesMacId.ToString(), Ret.ToString());
                    IsSuccess = false;
                }
                // AddIOConnection writes its error straight to the label, which is read on the
                // next line before the reload clears it.
                if (!AddIOConnection(DesMacId, ConnectionType, DeviceInputLen, DeviceOutputLen))
                {
                    IsSuccess = false;
                    errorString = errorString ?? lbErrorMassage.Text;
                }
                // Reload Data Table
                pbLoadScanList_Click(pbLoadScanList, EventArgs.Empty);
            }
            // The label shows the last AddDevice failure, or else the first AddIOConnection failure.
            if (!IsSuccess)
                lbErrorMassage.Text = errorString;
            else
                SetMessage("");
            
        }

        private bool AddIOConnection(byte DesMacId, byte ConnectionType, ushort DeviceInputLen, ushort DeviceOutputLen)
        {
            ushort FVLen;
            bool IsSuccess = true;
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            // FVLen is 200 for every connection type.
            switch (ConnectionType)
            {
                case 1:
                    FVLen = 200;
                    break;
                case 2:
                    FVLen = 200;
                    break;
                case 3:
                    FVLen = 200;
                    break;
                case 4:
                    FVLen = 200;
                    break;
                default:
                    FVLen = 200;
                    break;
            }
               
            // The connection uses the lengths and type from the scan table row; an error is
            // written directly to the label, which skips SetMessage's Init reset.
            Ret =  DNM100_AddIOConnection((byte)BoardNo, DesMacId, ConnectionType, DeviceInputLen, DeviceOutputLen, FVLen);
            if (Ret != DNMXS_NoError)
            {
                lbErrorMassage.Text = string.Format("Error AddIOConnection: MAC ID \"{0}\" {1}", DesMacId.ToString(), Ret.ToString());
                IsSuccess = false;
            }
            return IsSuccess;
        }
        private void pbRemoveDevice_Click(object sender, EventArgs e)
        {
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            int row = dgvConfigureTable.RowCount;
            byte DesMacId;
            for (int i = 0; i < row; i++)
            {
                // Only checked configure table rows are removed.
                bool tmp = (bool)dgvConfigureTable.Rows[i].Cells["ConfigColumn_No"].Value;
                if (tmp == false)
                    continue;
                DesMacId = Convert.ToByte(dgvConfigureTable.Rows[i].Cells["ConfigColumn_MACID"].Value);
                Ret = DNM100_StopDevice((byte)BoardNo, DesMacId);
                // The stop result is overwritten by the remove result, so only a removal failure
                // is reported; that failure ends the loop and skips the table reload.
                Ret = DNM100_RemoveDevice((byte)BoardNo, DesMacId);
                if (Ret != DNMXS_NoError)
                {
                    lbErrorMassage.Text =  string.Format("RemoveDevice: \"{0}\" {1}",DesMacId.ToString(), Ret.ToString());
                    return;
                }
                
            }

            // Reload Table
            pbLoadScanList_Click(pbLoadScanList, EventArgs.Empty);
        }

        
        private void pbStartAllDevice_Click(object sender, EventArgs e)
        {
            int row = 0;
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());

            // Reload Dta Table;
            pbLoadScanList_Click(pbLoadScanList, EventArgs.Empty);

            // The configure table was reloaded just above, so the device list built after a
            // successful start reflects the board's current scan list.
            Ret = DNM100_StartAllDevice((byte)BoardNo);
            if (Ret != DNMXS_NoError)
            {
                SetMessage("Error: StartAllDevice " + Ret.ToString());
                return;
            }

            row = dgvConfigureTable.Rows.Count;
            string MacID;
            for (int i = 0; i < row; i++)
            {
                MacID = dgvConfigureTable.Rows[i].Cells["ConfigColumn_MACID"].Value.ToString();
                // MAC IDs are stored as decimal text, which GetAttrInfo, GetInfoSetAttr and the
                // pause/resume handlers convert back with Convert.ToByte.
                cbxRemoteDeviceID.Items.Add(MacID);
            }
            if (cbxRemoteDeviceID.Items.Count > 0)
                cbxRemoteDeviceID.SelectedIndex = 0;
            MessageBox.Show("Start all device success", "Notice");
            SetUiMode("Start All Device");
            SetMessage("");
        }

        private void pbStopAllDevice_Click(object sender, EventArgs e)
        {
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            Ret = DNM100_StopAllDevice((byte)BoardNo);
            if (Ret != DNMXS_NoError)
            {
                SetMessage("Error: StopAllDevice " + Ret.ToString());
                return;
            }
            // Emptying the device list makes the attribute and IO handlers refuse to run until
            // devices are started again.
            cbxRemoteDeviceID.Items.Clear();
            MessageBox.Show("Stop all device success", "Notice");
            SetUiMode("Stop All Device");
            SetMessage("");

        }


        private ushort CheckDataFormat(string Str)
        {
            // 16 means the data text is well formed and 17 means it is not; GetInfoSetAttr accepts
            // only 16.
            ushort match = 16;
            ushort notMatch = 17;

            //移除換行符號和空格
            Str = Str.Replace("\r\n", "");
            // Line breaks and spaces are removed before checking, so a value typed over several
            // lines is still valid.
            Str=Str.Replace(" ", "");
            string pattern = @"0[xX][0-9a-fA-F]+(,0[xX][0-9a-fA-F]+)*;";
            
            if (!Str.EndsWith(";"))
            {
                MessageBox.Show("Please end with \";\"", "Format Error");
                return notMatch;
            } //沒分號

            // IsMatch is not anchored, so it succeeds if the pattern appears anywhere in the text;
            // ProcessData and HexStr2ByteArr then check each value.
            if (Regex.IsMatch(Str, pattern))
            {
                return match;
            }
            Console.WriteLine("Invalid hex data");
            MessageBox.Show("Please enter valid hex format.\nEx: 0x00,0x01;", "Notice");
            return notMatch;
        }

        private string ProcessData(string Str)
        {
            // Removes prefixes, the terminator and whitespace, leaving comma-separated hex digits:
            // "0x1, 0xAB;" becomes "1,AB".
            string newStr = Str.Replace("0x", "").Replace("0X", "").Replace(";", "");
            //移除換行符號和空格
            newStr = newStr.Replace("\r\n", "");
            newStr = newStr.Replace(" ", "");


            string[] tmp = newStr.Split(',');
            for (int i = 0; i < tmp.Length; i++)
            {
                string temp = tmp[i].Trim();
                // One-digit values get a leading zero so each value fills exactly two characters:
                // "1" becomes "01".
                if (temp.Length == 1)
                {
                    tmp[i] = "0" + temp;
                }
                // A value longer than two digits cannot fit in a byte, so the whole input is
                // rejected with an empty result.
                if (temp.Length > 2)
                {
                    Console.WriteLine("Invalid hex data");
                    MessageBox.Show("Please enter valid hex format.\nEx: 0x00,0x01;", "Notice");
                    return "";
                }
            }
            // The pieces are joined with no separator, so "1,AB" becomes "01AB", ready for
            // HexStr2ByteArr.
            return string.Join("", tmp);
        }

        private bool HexStr2ByteArr(string Str, ref byte[] Arr, ref ushort ArrLen)
        {
            // An odd length gets a leading zero so the characters split evenly into pairs.
            if (Str.Length % 2 != 0)
            { Str = "0" + Str; }

            for (int i = 0; i < Str.Length / 2; i++)
            {
                try
                {
                    // Each two-character pair becomes one byte: "01AB" gives 0x01 and 0xAB. The
                    // catch also covers writing past the end of Arr when the input has more bytes
                    // than the caller's buffer.
                    Arr[i] = Convert.ToByte(Str.Substring(i * 2, 2), 16); // 16 表示解析 16 進制數字
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter valid hex format.\nEx: 0x00,0x01;", "Notice");
                    return false;
                }

            }
            // The length is the number of pairs, so "01AB" gives 2.
            ArrLen = Convert.ToUInt16(Str.Length / 2);
            return true;
        }

        /// <summary>
        /// Returns 16 for "0x" hex, 1 for anything Int32.TryParse accepts, and 17 otherwise.
        /// Because 16 | 1 = 17, OR-ing several results gives 17 whenever formats are mixed or any
        /// value is invalid.
        /// </summary>
        private ushort CheckIDFormat(string Str)
        {
            ushort isHex = 16;
            ushort isDecimal = 1;
            ushort NotMatch = 17;

            // The anchors require the whole string to be one hex literal.
            if (Regex.IsMatch(Str, @"^0[xX][0-9A-Fa-f]+$"))
            {
                return isHex;
            }
            bool isNumeric;
            int R_Value;
            // TryParse also accepts a leading sign, so "-1" counts as decimal here and fails later
            // in Convert.ToUInt16, which the callers catch.
            isNumeric=Int32.TryParse(Str,out R_Value);

            if (!isNumeric)
            {
                return NotMatch;
            }

            return isDecimal;
        }

        /// <summary>
        /// Decodes the first ArrLen bytes of ByteArr as UTF-8 into one string.
        /// </summary>
        public string ByteArr2Str(byte[] ByteArr, UInt32 ArrLen)
        {
            Encoding encoder = Encoding.UTF8;
            char[] tmpch = encoder.GetChars(ByteArr, 0, (int)ArrLen);
            return new string(tmpch);
        }

        private void pbGetAttr_Click(object sender, EventArgs e)
        {
            byte DesMacID = 0;
            ushort ClassID = 0;
            ushort InstanceID = 0;
            byte AttributeID = 0;
            // 512-byte buffer for the board to fill; DataLen reports how many bytes are valid.
            byte[] Data = new byte[512];
            ushort DataLen = 0;

            tbGetAttrAscii.Text = "";
            tbGetAttrByte.Text = "";
            if (!GetAttrInfo(ref DesMacID, ref ClassID, ref InstanceID, ref AttributeID))
                return;

            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            Ret = DNM100_GetAttributeW((byte)BoardNo, DesMacID, ClassID, InstanceID, AttributeID);
            if (Ret != DNMXS_NoError)
            {
                tbGetAttrByte.Text = "Error: GetAttributeW " + Ret.ToString();
                return;
            }
            // The request is only started by DNM100_GetAttributeW; the fixed one-second wait gives
            // the device time to answer before its status is checked.
            Thread.Sleep(1000);
            Ret = DNM100_IsGetAttributeOK((byte)BoardNo, DesMacID);
            if (Ret != DNMXS_NoError)
            {
                tbGetAttrByte.Text = "Error: IsGetAttributeOK " + Ret.ToString();
                return;
            }
            
            Ret = DNM100_GetAttributeValue((byte)BoardNo, DesMacID, ref DataLen, Data);
            if (Ret != DNMXS_NoError)
            {
                tbGetAttrByte.Text = "Error: GetAttributeValue " + Ret.ToString();
                return;
            }
            for (int i = 0; i < DataLen; i++)
            {
                // Bytes are shown in hex without padding, so 0x0A appears as "[0xA]".
                tbGetAttrByte.AppendText(string.Format("[0x{0}] ", Data[i].ToString("X")));
            }

            // The same bytes are decoded as UTF-8 for the ASCII box.
            tbGetAttrAscii.Text = ByteArr2Str(Data, DataLen);
        }

        private bool GetAttrInfo(ref byte DesMacID, ref ushort ClassID, ref ushort InstanceID, ref byte AttributeID)
        {
            ushort isDecimal = 1;
            ushort isHex = 16;
            ushort FormatStatus;


            // An empty device list means no devices were started, so there is no MAC ID to
            // address.
            if (cbxRemoteDeviceID.Text == "")
            {
                MessageBox.Show("MacID Missing, check if the remoted device has already started", "Notice");
                return false;
            }
            if (tbClassID.Text == "")
            {
                MessageBox.Show("ClassID is empty", "Notice");
                return false;
            }
            if (tbInstanceID.Text == "")
            {
                MessageBox.Show("InstanceID is empty", "Notice");
                return false;
            }
            if (tbAttributeID.Text == "")
            {
                MessageBox.Show("AttributeID is empty", "Notice");
                return false;
            }
            try
            {
                string tmpClassID = tbClassID.Text.ToString();
                string tmpInstanceID = tbInstanceID.Text.ToString();
                string tmpAttributeID = tbAttributeID.Text.ToString();
                // -----Check Value Format-------------------
                FormatStatus = (ushort)(CheckIDFormat(tmpClassID) | CheckIDFormat(tmpInstanceID) | CheckIDFormat(tmpAttributeID));

                // For example, "0x01", "0x02" and "0x03" give 16; "1", "2" and "3" give 1; "0x01",
                // "2" and "3" give 16 | 1 = 17, which is rejected, so all three IDs must share one
                // format.
                if (FormatStatus != isDecimal && FormatStatus != isHex)
                {
                    MessageBox.Show("Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\"", "Notice");
                    return false;
                }

                // -----Convert  Hex or Decimal - DesMacID -
                DesMacID = Convert.ToByte(cbxRemoteDeviceID.Text);

                // -----Convert  Hex or Decimal - ClassID, InstanceID, and AttributeID
                if (FormatStatus == isDecimal)
                {
                    ClassID = Convert.ToUInt16(tmpClassID);
                    InstanceID = Convert.ToUInt16(tmpInstanceID);
                    AttributeID = Convert.ToByte(tmpAttributeID);
                }
                else
                {
                    // Convert.ToUInt16 and Convert.ToByte with base 16 accept the "0x" prefix, so
                    // the text is passed on as typed.
                    ClassID = Convert.ToUInt16(tmpClassID, 16);
                    InstanceID = Convert.ToUInt16(tmpInstanceID, 16);
                    AttributeID = Convert.ToByte(tmpAttributeID, 16);
                }
            }
            catch (Exception ee)
            {
                // Conversion overflows land here: an AttributeID of "300" exceeds a byte and makes
                // Convert.ToByte throw.
                MessageBox.Show("Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\" \nError: " + ee.Message, "Warning");
                return false;
            }
            return true;
        }

        private void pbSetAttr_Click(object sender, EventArgs e)
        {
            byte DesMacID = 0;
            ushort ClassID = 0;
            ushort InstanceID = 0;
            byte AttributeID = 0;
            ushort DataLen = 0;
            byte[] Data = new byte[512];
            tbSetAttrResult.Text = "";

            // On success Data holds the parsed bytes and DataLen their count; on any failure the
            // user has already seen a message.
            if (!GetInfoSetAttr(ref DesMacID, ref ClassID, ref InstanceID, ref AttributeID, ref Data, ref DataLen))
                return;
            // Only the first DataLen bytes are copied into an array of exact size for the call:
            // "0x00,0x01;" gives DataLen 2 and tmpdata {0x00, 0x01}.
            byte[] tmpdata = new byte[DataLen];
            for (int i = 0; i < tmpdata.Length; i++)
            {
                tmpdata[i] = Data[i];
            }
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            Ret = DNM100_SetAttributeW((byte)BoardNo, DesMacID, ClassID, InstanceID, AttributeID, DataLen, tmpdata);

            if (Ret != DNMXS_NoError)
            {
                tbSetAttrResult.Text = "Error: SetAttributeW " + Ret.ToString();
                return;
            }
            // As with Get Attribute, a fixed one-second wait passes before DNM100_IsSetAttributeOK
            // is asked for the outcome.
            Thread.Sleep(1000);
            Ret = DNM100_IsSetAttributeOK((byte)BoardNo, DesMacID);
            if (Ret != DNMXS_NoError)
            {
                tbSetAttrResult.Text = "Error: IsSetAttributeOK " + Ret.ToString();
                return;
            }
            tbSetAttrResult.Text = "Success";
        }

        private bool GetInfoSetAttr(ref byte DesMacID, ref ushort ClassID, ref ushort InstanceID,
            ref byte AttributeID, ref byte[] Data, ref ushort Datalen)
        {
            ushort isDecimal = 1;
            ushort isHex = 16;
            ushort FormatStatus ;

            if (cbxRemoteDeviceID.Text == "")
            {
                MessageBox.Show("MacID Missing, check if the remoted device has already started", "Notice");
                return false;
            }
            if (tbClassID.Text == "")
            {
                MessageBox.Show("ClassID is empty", "Notice");
                return false;
            }
            if (tbInstanceID.Text == "")
            {
                MessageBox.Show("InstanceID is empty", "Notice");
                return false;
            }
            if (tbAttributeID.Text == "")
            {
                MessageBox.Show("AttributeID is empty", "Notice");
                return false;
            }
            if (tbSetAttrData.Text == "")
            {
                MessageBox.Show("Set Attribute Data is empty", "Notice");
                return false;
            }
            try
            {
                string tmpClassID = tbClassID.Text.ToString();
                string tmpInstanceID = tbInstanceID.Text.ToString();
                string tmpAttributeID = tbAttributeID.Text.ToString();

                FormatStatus = (ushort)(CheckIDFormat(tmpClassID) | CheckIDFormat(tmpInstanceID) | CheckIDFormat(tmpAttributeID));

                if (FormatStatus != isDecimal && FormatStatus != isHex)
                {
                    MessageBox.Show("Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\"", "Notice");
                    return false;
                }

                // -----Convert  Hex or Decimal - DesMacID -
                DesMacID = Convert.ToByte(cbxRemoteDeviceID.Text.ToString());

                // -----Convert  Hex or Decimal - ClassID, InstanceID, and AttributeID
                if (FormatStatus == isDecimal)
                {
                    ClassID = Convert.ToUInt16(tmpClassID);
                    InstanceID = Convert.ToUInt16(tmpInstanceID);
                    AttributeID = Convert.ToByte(tmpAttributeID);
                }
                else
                {
                    ClassID = Convert.ToUInt16(tmpClassID, 16);
                    InstanceID = Convert.ToUInt16(tmpInstanceID, 16);
                    AttributeID = Convert.ToByte(tmpAttributeID, 16);
                }
                // -----Convert  Hex or Decimal - Data Message -
                string TmpData = tbSetAttrData.Text.ToString();

                // The data goes through three stages in order: CheckDataFormat checks the overall
                // shape, ProcessData turns it into a continuous hex string, and HexStr2ByteArr
                // converts that string into bytes.
                FormatStatus = CheckDataFormat(TmpData);
                if (FormatStatus != isHex)
                    return false;

                // An empty result means ProcessData rejected a value and has already shown a
                // message.
                string Dstr = ProcessData(TmpData);
                if (Dstr == "")
                    return false;

                // Data is filled in place; the caller's 512-byte buffer limits how many bytes can
                // be parsed.
                if(!HexStr2ByteArr(Dstr, ref Data ,ref Datalen ))
                    return false;
                
            }
            catch (Exception)
            {
                // Catches conversion errors from the ID and MAC ID conversions above, for example
                // a value too large for its type.
                MessageBox.Show("Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\" \nError: ", "Warning");

                return false;
            }
            return true;
        }

        private void pbPauseIO_Click(object sender, EventArgs e)
        {

            // The device list is only filled after Start All Device succeeds, so an empty
            // selection means no device is running.
            if (cbxRemoteDeviceID.Text.ToString() == "")
            {
                MessageBox.Show("Please start the slave device", "Notice");
                return;
            }
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            byte DesMacID = Convert.ToByte(cbxRemoteDeviceID.Text.ToString());
            // Pauses the IO connection of the selected device only; Resume IO is the counterpart
            // for the same MAC ID.
            Ret = DNM100_PauseIOConnection((byte)BoardNo, DesMacID);
            if (Ret != DNMXS_NoError)
            {
                MessageBox.Show("Pause IO Connection fail\nError: " + Ret.ToString(), "Error");
            }
            else
            {
                MessageBox.Show("Pause IO success", "Notice");
            }
        }

        private void pbResumeIO_Click(object sender, EventArgs e)
        {
            if (cbxRemoteDeviceID.Text.ToString() == "")
            {
                MessageBox.Show("Please start the slave device", "Notice");
                return;
            }
            BoardNo = Convert.ToInt32(cbxBoardId.Text.ToString());
            byte DesMacID = Convert.ToByte(cbxRemoteDeviceID.Text.ToString());
            // Resumes the IO connection of the selected device, the same MAC ID that Pause IO
            // uses, and reports the outcome in a dialog.
            Ret = DNM100_ResumeIOConnection((byte)BoardNo, DesMacID);
            if (Ret != DNMXS_NoError)
            {
                MessageBox.Show("Resume IO Connection fail\nError: " + Ret.ToString(), "Error");
            }
            else
            {
                MessageBox.Show("Resume IO success", "Notice");
            }
        }
    }
}
