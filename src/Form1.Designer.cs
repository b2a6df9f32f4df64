namespace CSharp_DNM100_Demo_5
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbTotalDevice = new System.Windows.Forms.Label();
            this.lbBoardId = new System.Windows.Forms.Label();
            this.cbxBoardId = new System.Windows.Forms.ComboBox();
            this.lbDllVer = new System.Windows.Forms.Label();
            this.lbBaudRate = new System.Windows.Forms.Label();
            this.cbxBaudRate = new System.Windows.Forms.ComboBox();
            this.pbActivateBoard = new System.Windows.Forms.Button();
            this.lbErrorMassage = new System.Windows.Forms.Label();
            this.lbActivateStatus = new System.Windows.Forms.Label();
            this.lbMasterStatus = new System.Windows.Forms.Label();
            this.lbFirmwareVer = new System.Windows.Forms.Label();
            this.lbBaudRate_2 = new System.Windows.Forms.Label();
            this.lbMasterId = new System.Windows.Forms.Label();
            this.pbResetFirmware = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pbClearAllConfig = new System.Windows.Forms.Button();
            this.pbLoadScanList = new System.Windows.Forms.Button();
            this.dgvConfigureTable = new System.Windows.Forms.DataGridView();
            this.ConfigColumn_No = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ConfigColumn_MACID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConfigColumn_IOType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConfigColumn_InputLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConfigColumn_OutputLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbAutoScan = new System.Windows.Forms.Button();
            this.dgvScanTable = new System.Windows.Forms.DataGridView();
            this.ScanColumn_No = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ScanColumn_MacID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScanColumn_IOType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScanColumn_InputLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScanColumn_OutputLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbScanResult = new System.Windows.Forms.Label();
            this.pbAddDevice = new System.Windows.Forms.Button();
            this.pbRemoveDevice = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbPauseIO = new System.Windows.Forms.Button();
            this.pbResumeIO = new System.Windows.Forms.Button();
            this.tbAttributeID = new System.Windows.Forms.TextBox();
            this.tbInstanceID = new System.Windows.Forms.TextBox();
            this.tbClassID = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbGetAttrByte = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pbGetAttr = new System.Windows.Forms.Button();
            this.pbSetAttr = new System.Windows.Forms.Button();
            this.tbSetAttrResult = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbxRemoteDeviceID = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbGetAttrAscii = new System.Windows.Forms.TextBox();
            this.tbSetAttrData = new System.Windows.Forms.TextBox();
            this.pbStopAllDevice = new System.Windows.Forms.Button();
            this.pbStartAllDevice = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigureTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanTable)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTotalDevice
            // 
            this.lbTotalDevice.BackColor = System.Drawing.Color.SkyBlue;
            this.lbTotalDevice.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbTotalDevice.Location = new System.Drawing.Point(12, 19);
            this.lbTotalDevice.Name = "lbTotalDevice";
            this.lbTotalDevice.Size = new System.Drawing.Size(244, 34);
            this.lbTotalDevice.TabIndex = 0;
            this.lbTotalDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbBoardId
            // 
            this.lbBoardId.AutoSize = true;
            this.lbBoardId.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbBoardId.Location = new System.Drawing.Point(16, 74);
            this.lbBoardId.Name = "lbBoardId";
            this.lbBoardId.Size = new System.Drawing.Size(65, 16);
            this.lbBoardId.TabIndex = 1;
            this.lbBoardId.Text = "Board ID";
            // 
            // cbxBoardId
            // 
            this.cbxBoardId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBoardId.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cbxBoardId.FormattingEnabled = true;
            this.cbxBoardId.Location = new System.Drawing.Point(100, 69);
            this.cbxBoardId.Name = "cbxBoardId";
            this.cbxBoardId.Size = new System.Drawing.Size(42, 24);
            this.cbxBoardId.TabIndex = 2;
            this.cbxBoardId.SelectedIndexChanged += new System.EventHandler(this.cbxBoardId_SelectedIndexChanged);
            // 
            // lbDllVer
            // 
            this.lbDllVer.BackColor = System.Drawing.Color.SkyBlue;
            this.lbDllVer.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbDllVer.Location = new System.Drawing.Point(282, 19);
            this.lbDllVer.Name = "lbDllVer";
            this.lbDllVer.Size = new System.Drawing.Size(141, 34);
            this.lbDllVer.TabIndex = 3;
            this.lbDllVer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbBaudRate
            // 
            this.lbBaudRate.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbBaudRate.Location = new System.Drawing.Point(16, 110);
            this.lbBaudRate.Name = "lbBaudRate";
            this.lbBaudRate.Size = new System.Drawing.Size(84, 24);
            this.lbBaudRate.TabIndex = 4;
            this.lbBaudRate.Text = "Baud Rate";
            // 
            // cbxBaudRate
            // 
            this.cbxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBaudRate.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cbxBaudRate.FormattingEnabled = true;
            this.cbxBaudRate.Location = new System.Drawing.Point(100, 110);
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.Size = new System.Drawing.Size(81, 24);
            this.cbxBaudRate.TabIndex = 5;
            this.cbxBaudRate.SelectedIndexChanged += new System.EventHandler(this.cbxBaudRate_SelectedIndexChanged);
            // 
            // pbActivateBoard
            // 
            this.pbActivateBoard.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pbActivateBoard.Location = new System.Drawing.Point(189, 62);
            this.pbActivateBoard.Name = "pbActivateBoard";
            this.pbActivateBoard.Size = new System.Drawing.Size(140, 31);
            this.pbActivateBoard.TabIndex = 6;
            this.pbActivateBoard.Text = "Avtivate Board";
            this.pbActivateBoard.UseVisualStyleBackColor = true;
            this.pbActivateBoard.Click += new System.EventHandler(this.pbActivateBoard_Click);
            // 
            // lbErrorMassage
            // 
            this.lbErrorMassage.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbErrorMassage.ForeColor = System.Drawing.Color.IndianRed;
            this.lbErrorMassage.Location = new System.Drawing.Point(246, 98);
            this.lbErrorMassage.Name = "lbErrorMassage";
            this.lbErrorMassage.Size = new System.Drawing.Size(293, 54);
            this.lbErrorMassage.TabIndex = 7;
            this.lbErrorMassage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbActivateStatus
            // 
            this.lbActivateStatus.BackColor = System.Drawing.Color.White;
            this.lbActivateStatus.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbActivateStatus.Location = new System.Drawing.Point(336, 62);
            this.lbActivateStatus.Name = "lbActivateStatus";
            this.lbActivateStatus.Size = new System.Drawing.Size(190, 31);
            this.lbActivateStatus.TabIndex = 8;
            this.lbActivateStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMasterStatus
            // 
            this.lbMasterStatus.BackColor = System.Drawing.Color.White;
            this.lbMasterStatus.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbMasterStatus.Location = new System.Drawing.Point(545, 19);
            this.lbMasterStatus.Name = "lbMasterStatus";
            this.lbMasterStatus.Size = new System.Drawing.Size(209, 33);
            this.lbMasterStatus.TabIndex = 9;
            this.lbMasterStatus.Text = "Master Status: ";
            this.lbMasterStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFirmwareVer
            // 
            this.lbFirmwareVer.BackColor = System.Drawing.Color.White;
            this.lbFirmwareVer.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbFirmwareVer.Location = new System.Drawing.Point(545, 65);
            this.lbFirmwareVer.Name = "lbFirmwareVer";
            this.lbFirmwareVer.Size = new System.Drawing.Size(209, 33);
            this.lbFirmwareVer.TabIndex = 10;
            this.lbFirmwareVer.Text = "Firmware Ver: ";
            this.lbFirmwareVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBaudRate_2
            // 
            this.lbBaudRate_2.BackColor = System.Drawing.Color.White;
            this.lbBaudRate_2.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbBaudRate_2.Location = new System.Drawing.Point(545, 110);
            this.lbBaudRate_2.Name = "lbBaudRate_2";
            this.lbBaudRate_2.Size = new System.Drawing.Size(209, 33);
            this.lbBaudRate_2.TabIndex = 11;
            this.lbBaudRate_2.Text = "Baud Rate: ";
            this.lbBaudRate_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMasterId
            // 
            this.lbMasterId.BackColor = System.Drawing.Color.White;
            this.lbMasterId.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbMasterId.Location = new System.Drawing.Point(545, 155);
            this.lbMasterId.Name = "lbMasterId";
            this.lbMasterId.Size = new System.Drawing.Size(209, 33);
            this.lbMasterId.TabIndex = 12;
            this.lbMasterId.Text = "Master ID: ";
            this.lbMasterId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbResetFirmware
            // 
            this.pbResetFirmware.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pbResetFirmware.Location = new System.Drawing.Point(15, 155);
            this.pbResetFirmware.Name = "pbResetFirmware";
            this.pbResetFirmware.Size = new System.Drawing.Size(114, 29);
            this.pbResetFirmware.TabIndex = 13;
            this.pbResetFirmware.Text = "Reset Firmware";
            this.pbResetFirmware.UseVisualStyleBackColor = true;
            this.pbResetFirmware.Click += new System.EventHandler(this.pbResetFirmware_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(188, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 23);
            this.label1.TabIndex = 14;
            this.label1.Text = "Kbps";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbClearAllConfig
            // 
            this.pbClearAllConfig.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pbClearAllConfig.Location = new System.Drawing.Point(148, 155);
            this.pbClearAllConfig.Name = "pbClearAllConfig";
            this.pbClearAllConfig.Size = new System.Drawing.Size(127, 29);
            this.pbClearAllConfig.TabIndex = 15;
            this.pbClearAllConfig.Text = "ClearAllConfig";
            this.pbClearAllConfig.UseVisualStyleBackColor = true;
            this.pbClearAllConfig.Click += new System.EventHandler(this.pbClearAllConfig_Click);
            // 
            // pbLoadScanList
            // 
            this.pbLoadScanList.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pbLoadScanList.Location = new System.Drawing.Point(295, 155);
            this.pbLoadScanList.Name = "pbLoadScanList";
            this.pbLoadScanList.Size = new System.Drawing.Size(128, 29);
            this.pbLoadScanList.TabIndex = 16;
            this.pbLoadScanList.Text = "Load Scan List";
            this.pbLoadScanList.UseVisualStyleBackColor = true;
            this.pbLoadScanList.Click += new System.EventHandler(this.pbLoadScanList_Click);
            // 
            // dgvConfigureTable
            // 
            this.dgvConfigureTable.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvConfigureTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvConfigureTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvConfigureTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvConfigureTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConfigureTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ConfigColumn_No,
            this.ConfigColumn_MACID,
            this.ConfigColumn_IOType,
            this.ConfigColumn_InputLen,
            this.ConfigColumn_OutputLen});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvConfigureTable.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvConfigureTable.Location = new System.Drawing.Point(19, 461);
            this.dgvConfigureTable.Name = "dgvConfigureTable";
            this.dgvConfigureTable.RowTemplate.Height = 24;
            this.dgvConfigureTable.Size = new System.Drawing.Size(650, 180);
            this.dgvConfigureTable.TabIndex = 17;
            // 
            // ConfigColumn_No
            // 
            this.ConfigColumn_No.HeaderText = "No.";
            this.ConfigColumn_No.Name = "ConfigColumn_No";
            this.ConfigColumn_No.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ConfigColumn_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ConfigColumn_MACID
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ConfigColumn_MACID.DefaultCellStyle = dataGridViewCellStyle4;
            this.ConfigColumn_MACID.HeaderText = "MAC ID";
            this.ConfigColumn_MACID.Name = "ConfigColumn_MACID";
            // 
            // ConfigColumn_IOType
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ConfigColumn_IOType.DefaultCellStyle = dataGridViewCellStyle5;
            this.ConfigColumn_IOType.HeaderText = "I/O Type";
            this.ConfigColumn_IOType.Name = "ConfigColumn_IOType";
            // 
            // ConfigColumn_InputLen
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ConfigColumn_InputLen.DefaultCellStyle = dataGridViewCellStyle6;
            this.ConfigColumn_InputLen.HeaderText = "Input Len";
            this.ConfigColumn_InputLen.Name = "ConfigColumn_InputLen";
            // 
            // ConfigColumn_OutputLen
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ConfigColumn_OutputLen.DefaultCellStyle = dataGridViewCellStyle7;
            this.ConfigColumn_OutputLen.HeaderText = "Output Len";
            this.ConfigColumn_OutputLen.Name = "ConfigColumn_OutputLen";
            // 
            // pbAutoScan
            // 
            this.pbAutoScan.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pbAutoScan.Location = new System.Drawing.Point(15, 191);
            this.pbAutoScan.Name = "pbAutoScan";
            this.pbAutoScan.Size = new System.Drawing.Size(114, 29);
            this.pbAutoScan.TabIndex = 18;
            this.pbAutoScan.Text = "Auto Scan";
            this.pbAutoScan.UseVisualStyleBackColor = true;
            this.pbAutoScan.Click += new System.EventHandler(this.pbAutoScan_Click);
            // 
            // dgvScanTable
            // 
            this.dgvScanTable.AllowUserToAddRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvScanTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvScanTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvScanTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvScanTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScanTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ScanColumn_No,
            this.ScanColumn_MacID,
            this.ScanColumn_IOType,
            this.ScanColumn_InputLen,
            this.ScanColumn_OutputLen});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvScanTable.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvScanTable.Location = new System.Drawing.Point(19, 227);
            this.dgvScanTable.Name = "dgvScanTable";
            this.dgvScanTable.RowTemplate.Height = 24;
            this.dgvScanTable.Size = new System.Drawing.Size(650, 180);
            this.dgvScanTable.TabIndex = 19;
            // 
            // ScanColumn_No
            // 
            this.ScanColumn_No.HeaderText = "No.";
            this.ScanColumn_No.Name = "ScanColumn_No";
            // 
            // ScanColumn_MacID
            // 
            this.ScanColumn_MacID.HeaderText = "MacID";
            this.ScanColumn_MacID.Name = "ScanColumn_MacID";
            // 
            // ScanColumn_IOType
            // 
            this.ScanColumn_IOType.HeaderText = "I/O Type";
            this.ScanColumn_IOType.Name = "ScanColumn_IOType";
            // 
            // ScanColumn_InputLen
            // 
            this.ScanColumn_InputLen.HeaderText = "Input Len";
            this.ScanColumn_InputLen.Name = "ScanColumn_InputLen";
            // 
            // ScanColumn_OutputLen
            // 
            this.ScanColumn_OutputLen.HeaderText = "Output Len";
            this.ScanColumn_OutputLen.Name = "ScanColumn_OutputLen";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(675, 296);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.TabIndex = 20;
            this.label2.Text = "Scan Table";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label3.Location = new System.Drawing.Point(675, 535);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 53);
            this.label3.TabIndex = 21;
            this.label3.Text = "Configure Table";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbScanResult
            // 
            this.lbScanResult.BackColor = System.Drawing.Color.White;
            this.lbScanResult.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbScanResult.Location = new System.Drawing.Point(151, 188);
            this.lbScanResult.Name = "lbScanResult";
            this.lbScanResult.Size = new System.Drawing.Size(194, 33);
            this.lbScanResult.TabIndex = 22;
            this.lbScanResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbAddDevice
            // 
            this.pbAddDevice.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pbAddDevice.Location = new System.Drawing.Point(129, 419);
            this.pbAddDevice.Name = "pbAddDevice";
            this.pbAddDevice.Size = new System.Drawing.Size(164, 32);
            this.pbAddDevice.TabIndex = 23;
            this.pbAddDevice.Text = "Add Device";
            this.pbAddDevice.UseVisualStyleBackColor = true;
            this.pbAddDevice.Click += new System.EventHandler(this.pbAddDevice_Click);
            // 
            // pbRemoveDevice
            // 
            this.pbRemoveDevice.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pbRemoveDevice.Location = new System.Drawing.Point(474, 419);
            this.pbRemoveDevice.Name = "pbRemoveDevice";
            this.pbRemoveDevice.Size = new System.Drawing.Size(164, 32);
            this.pbRemoveDevice.TabIndex = 24;
            this.pbRemoveDevice.Text = "Remove Device";
            this.pbRemoveDevice.UseVisualStyleBackColor = true;
            this.pbRemoveDevice.Click += new System.EventHandler(this.pbRemoveDevice_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pbPauseIO);
            this.groupBox1.Controls.Add(this.pbResumeIO);
            this.groupBox1.Controls.Add(this.tbAttributeID);
            this.groupBox1.Controls.Add(this.tbInstanceID);
            this.groupBox1.Controls.Add(this.tbClassID);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tbGetAttrByte);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.pbGetAttr);
            this.groupBox1.Controls.Add(this.pbSetAttr);
            this.groupBox1.Controls.Add(this.tbSetAttrResult);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cbxRemoteDeviceID);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbGetAttrAscii);
            this.groupBox1.Controls.Add(this.tbSetAttrData);
            this.groupBox1.Controls.Add(this.pbStopAllDevice);
            this.groupBox1.Controls.Add(this.pbStartAllDevice);
            this.groupBox1.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox1.Location = new System.Drawing.Point(781, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(536, 624);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Get/Set Attribute";
            // 
            // pbPauseIO
            // 
            this.pbPauseIO.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pbPauseIO.Location = new System.Drawing.Point(333, 29);
            this.pbPauseIO.Name = "pbPauseIO";
            this.pbPauseIO.Size = new System.Drawing.Size(95, 25);
            this.pbPauseIO.TabIndex = 21;
            this.pbPauseIO.Text = "Pause IO";
            this.pbPauseIO.UseVisualStyleBackColor = true;
            this.pbPauseIO.Click += new System.EventHandler(this.pbPauseIO_Click);
            // 
            // pbResumeIO
            // 
            this.pbResumeIO.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pbResumeIO.Location = new System.Drawing.Point(434, 27);
            this.pbResumeIO.Name = "pbResumeIO";
            this.pbResumeIO.Size = new System.Drawing.Size(91, 25);
            this.pbResumeIO.TabIndex = 26;
            this.pbResumeIO.Text = "Resume IO";
            this.pbResumeIO.UseVisualStyleBackColor = true;
            this.pbResumeIO.Click += new System.EventHandler(this.pbResumeIO_Click);
            // 
            // tbAttributeID
            // 
            this.tbAttributeID.Location = new System.Drawing.Point(425, 81);
            this.tbAttributeID.Name = "tbAttributeID";
            this.tbAttributeID.Size = new System.Drawing.Size(100, 27);
            this.tbAttributeID.TabIndex = 20;
            // 
            // tbInstanceID
            // 
            this.tbInstanceID.Location = new System.Drawing.Point(241, 82);
            this.tbInstanceID.Name = "tbInstanceID";
            this.tbInstanceID.Size = new System.Drawing.Size(100, 27);
            this.tbInstanceID.TabIndex = 19;
            // 
            // tbClassID
            // 
            this.tbClassID.Location = new System.Drawing.Point(61, 83);
            this.tbClassID.Name = "tbClassID";
            this.tbClassID.Size = new System.Drawing.Size(100, 27);
            this.tbClassID.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(344, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 24);
            this.label10.TabIndex = 17;
            this.label10.Text = "AttributeID";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(161, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 24);
            this.label9.TabIndex = 16;
            this.label9.Text = "InstanceID";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(2, 86);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 24);
            this.label8.TabIndex = 15;
            this.label8.Text = "ClassID";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbGetAttrByte
            // 
            this.tbGetAttrByte.Location = new System.Drawing.Point(78, 510);
            this.tbGetAttrByte.Multiline = true;
            this.tbGetAttrByte.Name = "tbGetAttrByte";
            this.tbGetAttrByte.ReadOnly = true;
            this.tbGetAttrByte.Size = new System.Drawing.Size(443, 86);
            this.tbGetAttrByte.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 542);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 25);
            this.label5.TabIndex = 13;
            this.label5.Text = "BYTE";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(17, 447);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 27);
            this.label4.TabIndex = 12;
            this.label4.Text = "ASCII";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbGetAttr
            // 
            this.pbGetAttr.Location = new System.Drawing.Point(78, 380);
            this.pbGetAttr.Name = "pbGetAttr";
            this.pbGetAttr.Size = new System.Drawing.Size(443, 34);
            this.pbGetAttr.TabIndex = 11;
            this.pbGetAttr.Text = "Get Attribute";
            this.pbGetAttr.UseVisualStyleBackColor = true;
            this.pbGetAttr.Click += new System.EventHandler(this.pbGetAttr_Click);
            // 
            // pbSetAttr
            // 
            this.pbSetAttr.Location = new System.Drawing.Point(78, 123);
            this.pbSetAttr.Name = "pbSetAttr";
            this.pbSetAttr.Size = new System.Drawing.Size(443, 34);
            this.pbSetAttr.TabIndex = 10;
            this.pbSetAttr.Text = "Set Attribute";
            this.pbSetAttr.UseVisualStyleBackColor = true;
            this.pbSetAttr.Click += new System.EventHandler(this.pbSetAttr_Click);
            // 
            // tbSetAttrResult
            // 
            this.tbSetAttrResult.Location = new System.Drawing.Point(78, 317);
            this.tbSetAttrResult.Multiline = true;
            this.tbSetAttrResult.Name = "tbSetAttrResult";
            this.tbSetAttrResult.ReadOnly = true;
            this.tbSetAttrResult.Size = new System.Drawing.Size(443, 57);
            this.tbSetAttrResult.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(16, 334);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 22);
            this.label7.TabIndex = 8;
            this.label7.Text = "Result";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxRemoteDeviceID
            // 
            this.cbxRemoteDeviceID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRemoteDeviceID.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cbxRemoteDeviceID.FormattingEnabled = true;
            this.cbxRemoteDeviceID.Location = new System.Drawing.Point(197, 28);
            this.cbxRemoteDeviceID.Name = "cbxRemoteDeviceID";
            this.cbxRemoteDeviceID.Size = new System.Drawing.Size(121, 24);
            this.cbxRemoteDeviceID.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Silver;
            this.label6.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label6.Location = new System.Drawing.Point(124, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 23);
            this.label6.TabIndex = 6;
            this.label6.Text = "Device";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbGetAttrAscii
            // 
            this.tbGetAttrAscii.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbGetAttrAscii.Location = new System.Drawing.Point(78, 420);
            this.tbGetAttrAscii.Multiline = true;
            this.tbGetAttrAscii.Name = "tbGetAttrAscii";
            this.tbGetAttrAscii.ReadOnly = true;
            this.tbGetAttrAscii.Size = new System.Drawing.Size(443, 75);
            this.tbGetAttrAscii.TabIndex = 5;
            // 
            // tbSetAttrData
            // 
            this.tbSetAttrData.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbSetAttrData.Location = new System.Drawing.Point(23, 164);
            this.tbSetAttrData.Multiline = true;
            this.tbSetAttrData.Name = "tbSetAttrData";
            this.tbSetAttrData.Size = new System.Drawing.Size(498, 141);
            this.tbSetAttrData.TabIndex = 4;
            this.tbSetAttrData.Text = "0x00,0x01;";
            // 
            // pbStopAllDevice
            // 
            this.pbStopAllDevice.BackColor = System.Drawing.SystemColors.Control;
            this.pbStopAllDevice.Image = global::CSharp_DNM100_Demo_5.Properties.Resources.stop32x32;
            this.pbStopAllDevice.Location = new System.Drawing.Point(78, 24);
            this.pbStopAllDevice.Name = "pbStopAllDevice";
            this.pbStopAllDevice.Size = new System.Drawing.Size(36, 42);
            this.pbStopAllDevice.TabIndex = 1;
            this.pbStopAllDevice.UseVisualStyleBackColor = false;
            this.pbStopAllDevice.Click += new System.EventHandler(this.pbStopAllDevice_Click);
            // 
            // pbStartAllDevice
            // 
            this.pbStartAllDevice.BackColor = System.Drawing.SystemColors.Control;
            this.pbStartAllDevice.Image = global::CSharp_DNM100_Demo_5.Properties.Resources.start32x32;
            this.pbStartAllDevice.Location = new System.Drawing.Point(29, 25);
            this.pbStartAllDevice.Name = "pbStartAllDevice";
            this.pbStartAllDevice.Size = new System.Drawing.Size(37, 41);
            this.pbStartAllDevice.TabIndex = 0;
            this.pbStartAllDevice.UseVisualStyleBackColor = false;
            this.pbStartAllDevice.Click += new System.EventHandler(this.pbStartAllDevice_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1329, 655);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pbRemoveDevice);
            this.Controls.Add(this.pbAddDevice);
            this.Controls.Add(this.lbScanResult);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvScanTable);
            this.Controls.Add(this.pbAutoScan);
            this.Controls.Add(this.dgvConfigureTable);
            this.Controls.Add(this.pbLoadScanList);
            this.Controls.Add(this.pbClearAllConfig);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbResetFirmware);
            this.Controls.Add(this.lbMasterId);
            this.Controls.Add(this.lbBaudRate_2);
            this.Controls.Add(this.lbFirmwareVer);
            this.Controls.Add(this.lbMasterStatus);
            this.Controls.Add(this.lbActivateStatus);
            this.Controls.Add(this.lbErrorMassage);
            this.Controls.Add(this.pbActivateBoard);
            this.Controls.Add(this.cbxBaudRate);
            this.Controls.Add(this.lbBaudRate);
            this.Controls.Add(this.lbDllVer);
            this.Controls.Add(this.cbxBoardId);
            this.Controls.Add(this.lbBoardId);
            this.Controls.Add(this.lbTotalDevice);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigureTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanTable)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbTotalDevice;
        private System.Windows.Forms.Label lbBoardId;
        private System.Windows.Forms.ComboBox cbxBoardId;
        private System.Windows.Forms.Label lbDllVer;
        private System.Windows.Forms.Label lbBaudRate;
        private System.Windows.Forms.ComboBox cbxBaudRate;
        private System.Windows.Forms.Button pbActivateBoard;
        private System.Windows.Forms.Label lbErrorMassage;
        private System.Windows.Forms.Label lbActivateStatus;
        private System.Windows.Forms.Label lbMasterStatus;
        private System.Windows.Forms.Label lbFirmwareVer;
        private System.Windows.Forms.Label lbBaudRate_2;
        private System.Windows.Forms.Label lbMasterId;
        private System.Windows.Forms.Button pbResetFirmware;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button pbClearAllConfig;
        private System.Windows.Forms.Button pbLoadScanList;
        private System.Windows.Forms.DataGridView dgvConfigureTable;
        private System.Windows.Forms.Button pbAutoScan;
        private System.Windows.Forms.DataGridView dgvScanTable;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ScanColumn_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScanColumn_MacID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScanColumn_IOType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScanColumn_InputLen;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScanColumn_OutputLen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbScanResult;
        private System.Windows.Forms.Button pbAddDevice;
        private System.Windows.Forms.Button pbRemoveDevice;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ConfigColumn_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConfigColumn_MACID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConfigColumn_IOType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConfigColumn_InputLen;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConfigColumn_OutputLen;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbxRemoteDeviceID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbGetAttrAscii;
        private System.Windows.Forms.TextBox tbSetAttrData;
        private System.Windows.Forms.Button pbStopAllDevice;
        private System.Windows.Forms.Button pbStartAllDevice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button pbGetAttr;
        private System.Windows.Forms.Button pbSetAttr;
        private System.Windows.Forms.TextBox tbSetAttrResult;
        private System.Windows.Forms.TextBox tbAttributeID;
        private System.Windows.Forms.TextBox tbInstanceID;
        private System.Windows.Forms.TextBox tbClassID;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbGetAttrByte;
        private System.Windows.Forms.Button pbPauseIO;
        private System.Windows.Forms.Button pbResumeIO;
    }
}
