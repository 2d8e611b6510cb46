namespace MI610ThirdEdition
{
    partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.mBtnConnect = new CCWin.SkinControl.SkinButton();
            this.mGroupReaderConnection = new CCWin.SkinControl.SkinGroupBox();
            this.mBtnDisConnect = new CCWin.SkinControl.SkinButton();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mRBtnDeleteRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.mGroupOutputTime = new CCWin.SkinControl.SkinGroupBox();
            this.mTextOputTime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mLabOutputTime = new System.Windows.Forms.Label();
            this.mGroupWorkMode = new CCWin.SkinControl.SkinGroupBox();
            this.mTextReadTime = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mRBtnReadByTrigger = new System.Windows.Forms.RadioButton();
            this.mRBtnReadAlways = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.mLabReadTime = new System.Windows.Forms.Label();
            this.mGroupRFSetting = new CCWin.SkinControl.SkinGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mComEndFreq = new System.Windows.Forms.ComboBox();
            this.mComStartFreq = new System.Windows.Forms.ComboBox();
            this.mComPower = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mLabTo = new System.Windows.Forms.Label();
            this.mLabFreq = new System.Windows.Forms.Label();
            this.mLabPower = new System.Windows.Forms.Label();
            this.mGroupReaderIndicator = new CCWin.SkinControl.SkinGroupBox();
            this.mCBtnBuzzer = new System.Windows.Forms.CheckBox();
            this.mGroupWiegandOutputSettings = new CCWin.SkinControl.SkinGroupBox();
            this.mComStartBytes = new System.Windows.Forms.ComboBox();
            this.mLabStartBytes = new System.Windows.Forms.Label();
            this.mRBtnForwradOutput = new System.Windows.Forms.RadioButton();
            this.mRBtnInvertedOutput = new System.Windows.Forms.RadioButton();
            this.mGroupTagReadinfInterval = new CCWin.SkinControl.SkinGroupBox();
            this.mTextReadInterValTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mLabTagReadingInterval = new System.Windows.Forms.Label();
            this.mGroupWiegandFormat = new CCWin.SkinControl.SkinGroupBox();
            this.mComWgMode = new System.Windows.Forms.ComboBox();
            this.mLabWgMode = new System.Windows.Forms.Label();
            this.mBtnReadConfiger = new CCWin.SkinControl.SkinButton();
            this.mBtnSave = new CCWin.SkinControl.SkinButton();
            this.mBtnReadTag = new CCWin.SkinControl.SkinButton();
            this.mBtnFactoryDefault = new CCWin.SkinControl.SkinButton();
            this.mLabDemoverion = new System.Windows.Forms.Label();
            this.mRightMenuSerialAssistant = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mRBtnSerialportAssistant = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mRBtnTcpAssistant = new System.Windows.Forms.ToolStripMenuItem();
            this.mLabDemoVersion = new System.Windows.Forms.Label();
            this.mLabFirmwareVersion = new System.Windows.Forms.Label();
            this.cms_resetAccountPwd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_resetAccountPwd = new System.Windows.Forms.ToolStripMenuItem();
            this.mLabFirVersion = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mRBtnSetConfigure = new System.Windows.Forms.ToolStripMenuItem();
            this.mLabStatus = new System.Windows.Forms.Label();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mRBtnChangeLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mRBtnUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_upgrade_new = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mRBtnHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mRBtnAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mTab = new System.Windows.Forms.TabControl();
            this.page_login = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gp_account_pwd = new CCWin.SkinControl.SkinGroupBox();
            this.txt_pwd = new System.Windows.Forms.TextBox();
            this.lab_pwd = new System.Windows.Forms.Label();
            this.txt_account = new System.Windows.Forms.TextBox();
            this.lab_account = new System.Windows.Forms.Label();
            this.cb_connect_type = new System.Windows.Forms.ComboBox();
            this.lab_connect_type = new System.Windows.Forms.Label();
            this.gb_usb = new CCWin.SkinControl.SkinGroupBox();
            this.lab_USB = new System.Windows.Forms.Label();
            this.txt_usb = new System.Windows.Forms.TextBox();
            this.gb_rs485 = new CCWin.SkinControl.SkinGroupBox();
            this.cb_rs485_baudrate = new System.Windows.Forms.ComboBox();
            this.cb_rs485_port = new System.Windows.Forms.ComboBox();
            this.lab_rs485_baudrate = new System.Windows.Forms.Label();
            this.lab_rs485_port = new System.Windows.Forms.Label();
            this.btn_disConnect = new CCWin.SkinControl.SkinButton();
            this.btn_connect = new CCWin.SkinControl.SkinButton();
            this.gb_TCP = new CCWin.SkinControl.SkinGroupBox();
            this.btn_GetIP = new CCWin.SkinControl.SkinButton();
            this.lab_TCP_port = new System.Windows.Forms.Label();
            this.lab_TCP_ip = new System.Windows.Forms.Label();
            this.txt_TCP_port = new System.Windows.Forms.TextBox();
            this.cb_TCP_ip = new System.Windows.Forms.ComboBox();
            this.mTabWiegandSettings = new System.Windows.Forms.TabPage();
            this.mTabRS485Settings = new System.Windows.Forms.TabPage();
            this.mGroupRS485WorkMode = new CCWin.SkinControl.SkinGroupBox();
            this.mRBtnAutoWork = new System.Windows.Forms.RadioButton();
            this.mRBtnPollingMode = new System.Windows.Forms.RadioButton();
            this.mGroupRS48OutputSettings = new CCWin.SkinControl.SkinGroupBox();
            this.mComRS485StartByte = new System.Windows.Forms.ComboBox();
            this.mLabRS485StartByte = new System.Windows.Forms.Label();
            this.mComRS485OutputLength = new System.Windows.Forms.ComboBox();
            this.mLabRS485OutputLength = new System.Windows.Forms.Label();
            this.mRBtnRS485ForwardOutput = new System.Windows.Forms.RadioButton();
            this.mRBtnRS485InvertedOutput = new System.Windows.Forms.RadioButton();
            this.mGroupDeviceAddress = new CCWin.SkinControl.SkinGroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mTextAddress = new System.Windows.Forms.TextBox();
            this.mLabAddress = new System.Windows.Forms.Label();
            this.mGroupBaudrateSettings = new CCWin.SkinControl.SkinGroupBox();
            this.mComBaudrate = new System.Windows.Forms.ComboBox();
            this.mLabBaudrate = new System.Windows.Forms.Label();
            this.page_AIO = new System.Windows.Forms.TabPage();
            this.tb_AIO = new System.Windows.Forms.TabControl();
            this.page_AIO_1 = new System.Windows.Forms.TabPage();
            this.gb_AIO_VerifyParam = new CCWin.SkinControl.SkinGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cb_AIO_Length = new System.Windows.Forms.ComboBox();
            this.lab_AIO_Length = new System.Windows.Forms.Label();
            this.rb_AIO_F = new System.Windows.Forms.RadioButton();
            this.rb_AIO_I = new System.Windows.Forms.RadioButton();
            this.cb_AIO_StartByte = new System.Windows.Forms.ComboBox();
            this.lab_AIO_StartByte = new System.Windows.Forms.Label();
            this.gp_clear_record = new CCWin.SkinControl.SkinGroupBox();
            this.btn_clear_record = new CCWin.SkinControl.SkinButton();
            this.gp_query_record_count = new CCWin.SkinControl.SkinGroupBox();
            this.txt_query_record_count = new System.Windows.Forms.TextBox();
            this.btn_query_record_count = new CCWin.SkinControl.SkinButton();
            this.gp_export_log = new CCWin.SkinControl.SkinGroupBox();
            this.btn_exportLog = new CCWin.SkinControl.SkinButton();
            this.gp_queryLog = new CCWin.SkinControl.SkinGroupBox();
            this.lab_query_log_count = new System.Windows.Forms.Label();
            this.lab_query_log_offset = new System.Windows.Forms.Label();
            this.txt_OpenDoorLog = new System.Windows.Forms.TextBox();
            this.txt_offset_OpenDoorLog = new System.Windows.Forms.TextBox();
            this.txt_count_OpenDoorLog = new System.Windows.Forms.TextBox();
            this.btn_queryLog = new CCWin.SkinControl.SkinButton();
            this.gp_openDoor = new CCWin.SkinControl.SkinGroupBox();
            this.txt_openDoor = new System.Windows.Forms.TextBox();
            this.btn_open = new CCWin.SkinControl.SkinButton();
            this.gp_bluetoothMode = new CCWin.SkinControl.SkinGroupBox();
            this.cb_bluetoothMode = new System.Windows.Forms.ComboBox();
            this.lab_bluetoothMode = new System.Windows.Forms.Label();
            this.gp_openDoorTime = new CCWin.SkinControl.SkinGroupBox();
            this.txt_time = new System.Windows.Forms.TextBox();
            this.lab_openDoorTime = new System.Windows.Forms.Label();
            this.page_AIO_2 = new System.Windows.Forms.TabPage();
            this.gp_restart = new CCWin.SkinControl.SkinGroupBox();
            this.btn_restart = new CCWin.SkinControl.SkinButton();
            this.gp_addUser = new CCWin.SkinControl.SkinGroupBox();
            this.txt_addUser = new System.Windows.Forms.TextBox();
            this.btn_addUser = new CCWin.SkinControl.SkinButton();
            this.gp_delete_user = new CCWin.SkinControl.SkinGroupBox();
            this.txt_deleteUser = new System.Windows.Forms.TextBox();
            this.btn_deleteUser = new CCWin.SkinControl.SkinButton();
            this.btn_delete_all = new CCWin.SkinControl.SkinButton();
            this.gp_AIO_import_or_export = new CCWin.SkinControl.SkinGroupBox();
            this.btn_import_AIO_User = new CCWin.SkinControl.SkinButton();
            this.btn_export_AIO_user = new CCWin.SkinControl.SkinButton();
            this.gp_queryUsers = new CCWin.SkinControl.SkinGroupBox();
            this.lab_query_user_count = new System.Windows.Forms.Label();
            this.lab_query_user_offset = new System.Windows.Forms.Label();
            this.txt_queryUser = new System.Windows.Forms.TextBox();
            this.txt_offset_queryUser = new System.Windows.Forms.TextBox();
            this.btn_queryUser = new CCWin.SkinControl.SkinButton();
            this.txt_count_queryUser = new System.Windows.Forms.TextBox();
            this.gp_query_user_count = new CCWin.SkinControl.SkinGroupBox();
            this.txt_all_num = new System.Windows.Forms.TextBox();
            this.btn_get_all_num = new CCWin.SkinControl.SkinButton();
            this.mTabSystemSettings = new System.Windows.Forms.TabPage();
            this.gb_Net = new CCWin.SkinControl.SkinGroupBox();
            this.pal_sys_NetServer = new System.Windows.Forms.Panel();
            this.txt_sys_ServerPort = new System.Windows.Forms.TextBox();
            this.lab_sys_ServerPort = new System.Windows.Forms.Label();
            this.txt_sys_ServerIp = new System.Windows.Forms.TextBox();
            this.lab_sys_ServerIp = new System.Windows.Forms.Label();
            this.pal_sys_NetLocal = new System.Windows.Forms.Panel();
            this.txt_sys_port = new System.Windows.Forms.TextBox();
            this.lab_sys_port = new System.Windows.Forms.Label();
            this.txt_sys_gateWay = new System.Windows.Forms.TextBox();
            this.lab_sys_gateWay = new System.Windows.Forms.Label();
            this.txt_sys_subMask = new System.Windows.Forms.TextBox();
            this.lab_sys_subMask = new System.Windows.Forms.Label();
            this.txt_sys_ip = new System.Windows.Forms.TextBox();
            this.lab_sys_ip = new System.Windows.Forms.Label();
            this.cb_sys_NetMode = new System.Windows.Forms.ComboBox();
            this.lab_sys_NetMode = new System.Windows.Forms.Label();
            this.gb_verifyMode = new CCWin.SkinControl.SkinGroupBox();
            this.cb_auth = new System.Windows.Forms.ComboBox();
            this.lab_auth = new System.Windows.Forms.Label();
            this.gp_userKey = new CCWin.SkinControl.SkinGroupBox();
            this.btn_cardKey_read = new CCWin.SkinControl.SkinButton();
            this.txt_cardKey_new = new System.Windows.Forms.TextBox();
            this.lab_key_modify = new System.Windows.Forms.Label();
            this.btn_cardKey_change = new CCWin.SkinControl.SkinButton();
            this.txt_cardKey = new System.Windows.Forms.TextBox();
            this.lab_key_query = new System.Windows.Forms.Label();
            this.gb_ChangeInfo = new CCWin.SkinControl.SkinGroupBox();
            this.txt_newPwd = new System.Windows.Forms.TextBox();
            this.lab_newPwd = new System.Windows.Forms.Label();
            this.btn_changeKey = new CCWin.SkinControl.SkinButton();
            this.txt_newAccount = new System.Windows.Forms.TextBox();
            this.lab_newAccount = new System.Windows.Forms.Label();
            this.mGroupSystemSettings = new CCWin.SkinControl.SkinGroupBox();
            this.mBtnExportSettings = new CCWin.SkinControl.SkinButton();
            this.mBtnImportSettings = new CCWin.SkinControl.SkinButton();
            this.mGroupReaderOutputMode = new CCWin.SkinControl.SkinGroupBox();
            this.mRBtnWgMode = new System.Windows.Forms.RadioButton();
            this.mRBtnTcpMode = new System.Windows.Forms.RadioButton();
            this.mRBtnRs485Mode = new System.Windows.Forms.RadioButton();
            this.mGroupTranmissionModeSwitch = new CCWin.SkinControl.SkinGroupBox();
            this.mRBtnOrdinaryMode = new System.Windows.Forms.RadioButton();
            this.mRBtnTransmissionMode = new System.Windows.Forms.RadioButton();
            this.mGroupLEDSettings = new CCWin.SkinControl.SkinGroupBox();
            this.mCBtnLedSwitch = new System.Windows.Forms.CheckBox();
            this.mComLEDReadCardStatus = new System.Windows.Forms.ComboBox();
            this.mLabReadCardStatus = new System.Windows.Forms.Label();
            this.mComLEDStandbySataus = new System.Windows.Forms.ComboBox();
            this.mLabStandyStatus = new System.Windows.Forms.Label();
            this.gp_readArea = new CCWin.SkinControl.SkinGroupBox();
            this.cb_AIO_readArea = new System.Windows.Forms.ComboBox();
            this.lab_readArea = new System.Windows.Forms.Label();
            this.gp_workMode = new CCWin.SkinControl.SkinGroupBox();
            this.cb_AIO_workMode = new System.Windows.Forms.ComboBox();
            this.lab_verifyMode = new System.Windows.Forms.Label();
            this.tab_RW = new System.Windows.Forms.TabPage();
            this.skinGroupBox2 = new CCWin.SkinControl.SkinGroupBox();
            this.lab_Tag_Pwd = new System.Windows.Forms.Label();
            this.skinGroupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.txt_Read_Tid = new System.Windows.Forms.TextBox();
            this.btn_Read_Tid = new CCWin.SkinControl.SkinButton();
            this.txt_Tag_Pwd = new System.Windows.Forms.TextBox();
            this.gb_RW_User = new CCWin.SkinControl.SkinGroupBox();
            this.cb_RW_USER_Len = new System.Windows.Forms.ComboBox();
            this.lab_RW_USER_Length = new System.Windows.Forms.Label();
            this.cb_RW_USER_Offset = new System.Windows.Forms.ComboBox();
            this.txt_Read_User = new System.Windows.Forms.TextBox();
            this.lab_RW_USER_Offset = new System.Windows.Forms.Label();
            this.btn_Read_User = new CCWin.SkinControl.SkinButton();
            this.btn_Write_User = new CCWin.SkinControl.SkinButton();
            this.txt_Write_User = new System.Windows.Forms.TextBox();
            this.gb_RW_Epc = new CCWin.SkinControl.SkinGroupBox();
            this.txt_Read_Epc = new System.Windows.Forms.TextBox();
            this.btn_Read_Epc = new CCWin.SkinControl.SkinButton();
            this.btn_Write_Epc = new CCWin.SkinControl.SkinButton();
            this.txt_Write_Epc = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mLabIsEncryptedReader = new System.Windows.Forms.Label();
            this.mLabReaderType = new System.Windows.Forms.Label();
            this.rb_WG = new System.Windows.Forms.RadioButton();
            this.rb_485 = new System.Windows.Forms.RadioButton();
            this.rb_Dec = new System.Windows.Forms.RadioButton();
            this.rb_Hex = new System.Windows.Forms.RadioButton();
            this.gp_WG_485 = new CCWin.SkinControl.SkinGroupBox();
            this.gp_10_16 = new CCWin.SkinControl.SkinGroupBox();
            this.mListView = new MI610ThirdEdition.DoubleBufferListView();
            this.mListNo = new System.Windows.Forms.ColumnHeader();
            this.mListCardNumber = new System.Windows.Forms.ColumnHeader();
            this.mListSuccessTime = new System.Windows.Forms.ColumnHeader();
            this.mListEpcLength = new System.Windows.Forms.ColumnHeader();
            this.mListEpcData = new System.Windows.Forms.ColumnHeader();
            this.mGroupReaderConnection.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.mGroupOutputTime.SuspendLayout();
            this.mGroupWorkMode.SuspendLayout();
            this.mGroupRFSetting.SuspendLayout();
            this.mGroupReaderIndicator.SuspendLayout();
            this.mGroupWiegandOutputSettings.SuspendLayout();
            this.mGroupTagReadinfInterval.SuspendLayout();
            this.mGroupWiegandFormat.SuspendLayout();
            this.mRightMenuSerialAssistant.SuspendLayout();
            this.cms_resetAccountPwd.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.mTab.SuspendLayout();
            this.page_login.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gp_account_pwd.SuspendLayout();
            this.gb_usb.SuspendLayout();
            this.gb_rs485.SuspendLayout();
            this.gb_TCP.SuspendLayout();
            this.mTabWiegandSettings.SuspendLayout();
            this.mTabRS485Settings.SuspendLayout();
            this.mGroupRS485WorkMode.SuspendLayout();
            this.mGroupRS48OutputSettings.SuspendLayout();
            this.mGroupDeviceAddress.SuspendLayout();
            this.mGroupBaudrateSettings.SuspendLayout();
            this.page_AIO.SuspendLayout();
            this.tb_AIO.SuspendLayout();
            this.page_AIO_1.SuspendLayout();
            this.gb_AIO_VerifyParam.SuspendLayout();
            this.gp_clear_record.SuspendLayout();
            this.gp_query_record_count.SuspendLayout();
            this.gp_export_log.SuspendLayout();
            this.gp_queryLog.SuspendLayout();
            this.gp_openDoor.SuspendLayout();
            this.gp_bluetoothMode.SuspendLayout();
            this.gp_openDoorTime.SuspendLayout();
            this.page_AIO_2.SuspendLayout();
            this.gp_restart.SuspendLayout();
            this.gp_addUser.SuspendLayout();
            this.gp_delete_user.SuspendLayout();
            this.gp_AIO_import_or_export.SuspendLayout();
            this.gp_queryUsers.SuspendLayout();
            this.gp_query_user_count.SuspendLayout();
            this.mTabSystemSettings.SuspendLayout();
            this.gb_Net.SuspendLayout();
            this.pal_sys_NetServer.SuspendLayout();
            this.pal_sys_NetLocal.SuspendLayout();
            this.gb_verifyMode.SuspendLayout();
            this.gp_userKey.SuspendLayout();
            this.gb_ChangeInfo.SuspendLayout();
            this.mGroupSystemSettings.SuspendLayout();
            this.mGroupReaderOutputMode.SuspendLayout();
            this.mGroupTranmissionModeSwitch.SuspendLayout();
            this.mGroupLEDSettings.SuspendLayout();
            this.gp_readArea.SuspendLayout();
            this.gp_workMode.SuspendLayout();
            this.tab_RW.SuspendLayout();
            this.skinGroupBox2.SuspendLayout();
            this.skinGroupBox1.SuspendLayout();
            this.gb_RW_User.SuspendLayout();
            this.gb_RW_Epc.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gp_WG_485.SuspendLayout();
            this.gp_10_16.SuspendLayout();
            this.SuspendLayout();
            // 
            // mBtnConnect
            // 
            this.mBtnConnect.BackColor = System.Drawing.Color.Transparent;
            this.mBtnConnect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnConnect.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnConnect.DownBack")));
            this.mBtnConnect.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnConnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnConnect.ForeColor = System.Drawing.Color.Black;
            this.mBtnConnect.Location = new System.Drawing.Point(40, 30);
            this.mBtnConnect.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnConnect.MouseBack")));
            this.mBtnConnect.Name = "mBtnConnect";
            this.mBtnConnect.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnConnect.NormlBack")));
            this.mBtnConnect.Size = new System.Drawing.Size(130, 40);
            this.mBtnConnect.TabIndex = 0;
            this.mBtnConnect.Text = "Connect";
            this.mBtnConnect.UseVisualStyleBackColor = false;
            // 
            // mGroupReaderConnection
            // 
            this.mGroupReaderConnection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderConnection.BorderColor = System.Drawing.Color.Black;
            this.mGroupReaderConnection.Controls.Add(this.mBtnDisConnect);
            this.mGroupReaderConnection.Controls.Add(this.mBtnConnect);
            this.mGroupReaderConnection.ForeColor = System.Drawing.Color.Black;
            this.mGroupReaderConnection.Location = new System.Drawing.Point(23, 331);
            this.mGroupReaderConnection.Name = "mGroupReaderConnection";
            this.mGroupReaderConnection.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderConnection.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupReaderConnection.Size = new System.Drawing.Size(35, 20);
            this.mGroupReaderConnection.TabIndex = 1;
            this.mGroupReaderConnection.TabStop = false;
            this.mGroupReaderConnection.Text = "Reader Connection";
            this.mGroupReaderConnection.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderConnection.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderConnection.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupReaderConnection.Visible = false;
            // 
            // mBtnDisConnect
            // 
            this.mBtnDisConnect.BackColor = System.Drawing.Color.Transparent;
            this.mBtnDisConnect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnDisConnect.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnDisConnect.DownBack")));
            this.mBtnDisConnect.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnDisConnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnDisConnect.ForeColor = System.Drawing.Color.Black;
            this.mBtnDisConnect.Location = new System.Drawing.Point(40, 83);
            this.mBtnDisConnect.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnDisConnect.MouseBack")));
            this.mBtnDisConnect.Name = "mBtnDisConnect";
            this.mBtnDisConnect.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnDisConnect.NormlBack")));
            this.mBtnDisConnect.Size = new System.Drawing.Size(130, 40);
            this.mBtnDisConnect.TabIndex = 1;
            this.mBtnDisConnect.Text = "DisConnect";
            this.mBtnDisConnect.UseVisualStyleBackColor = false;
            this.mBtnDisConnect.Click += new System.EventHandler(this.mBtnDisConnect_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mRBtnDeleteRecord});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(157, 26);
            // 
            // mRBtnDeleteRecord
            // 
            this.mRBtnDeleteRecord.ForeColor = System.Drawing.Color.Black;
            this.mRBtnDeleteRecord.Name = "mRBtnDeleteRecord";
            this.mRBtnDeleteRecord.Size = new System.Drawing.Size(156, 22);
            this.mRBtnDeleteRecord.Text = "Delete record";
            this.mRBtnDeleteRecord.Click += new System.EventHandler(this.mRBtnDeleteRecord_Click);
            // 
            // mGroupOutputTime
            // 
            this.mGroupOutputTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupOutputTime.BorderColor = System.Drawing.Color.Black;
            this.mGroupOutputTime.Controls.Add(this.mTextOputTime);
            this.mGroupOutputTime.Controls.Add(this.label2);
            this.mGroupOutputTime.Controls.Add(this.mLabOutputTime);
            this.mGroupOutputTime.ForeColor = System.Drawing.Color.Black;
            this.mGroupOutputTime.Location = new System.Drawing.Point(50, 133);
            this.mGroupOutputTime.Name = "mGroupOutputTime";
            this.mGroupOutputTime.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupOutputTime.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupOutputTime.Size = new System.Drawing.Size(208, 70);
            this.mGroupOutputTime.TabIndex = 1;
            this.mGroupOutputTime.TabStop = false;
            this.mGroupOutputTime.Text = "Output Time (2-10)";
            this.mGroupOutputTime.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupOutputTime.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupOutputTime.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mTextOputTime
            // 
            this.mTextOputTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextOputTime.Location = new System.Drawing.Point(72, 33);
            this.mTextOputTime.MaxLength = 2;
            this.mTextOputTime.Name = "mTextOputTime";
            this.mTextOputTime.Size = new System.Drawing.Size(50, 23);
            this.mTextOputTime.TabIndex = 100;
            this.mTextOputTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(128, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "X 100ms";
            // 
            // mLabOutputTime
            // 
            this.mLabOutputTime.Location = new System.Drawing.Point(6, 34);
            this.mLabOutputTime.Name = "mLabOutputTime";
            this.mLabOutputTime.Size = new System.Drawing.Size(62, 17);
            this.mLabOutputTime.TabIndex = 0;
            this.mLabOutputTime.Text = "Time";
            this.mLabOutputTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mGroupWorkMode
            // 
            this.mGroupWorkMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupWorkMode.BorderColor = System.Drawing.Color.Black;
            this.mGroupWorkMode.Controls.Add(this.mTextReadTime);
            this.mGroupWorkMode.Controls.Add(this.label5);
            this.mGroupWorkMode.Controls.Add(this.mRBtnReadByTrigger);
            this.mGroupWorkMode.Controls.Add(this.mRBtnReadAlways);
            this.mGroupWorkMode.Controls.Add(this.label4);
            this.mGroupWorkMode.Controls.Add(this.mLabReadTime);
            this.mGroupWorkMode.ForeColor = System.Drawing.Color.Black;
            this.mGroupWorkMode.Location = new System.Drawing.Point(50, 21);
            this.mGroupWorkMode.Name = "mGroupWorkMode";
            this.mGroupWorkMode.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupWorkMode.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupWorkMode.Size = new System.Drawing.Size(398, 97);
            this.mGroupWorkMode.TabIndex = 1;
            this.mGroupWorkMode.TabStop = false;
            this.mGroupWorkMode.Text = "Work Mode";
            this.mGroupWorkMode.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupWorkMode.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupWorkMode.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mTextReadTime
            // 
            this.mTextReadTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextReadTime.ForeColor = System.Drawing.Color.Black;
            this.mTextReadTime.Location = new System.Drawing.Point(244, 43);
            this.mTextReadTime.MaxLength = 3;
            this.mTextReadTime.Name = "mTextReadTime";
            this.mTextReadTime.Size = new System.Drawing.Size(50, 23);
            this.mTextReadTime.TabIndex = 101;
            this.mTextReadTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(302, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 17);
            this.label5.TabIndex = 0;
            this.label5.Text = "s";
            // 
            // mRBtnReadByTrigger
            // 
            this.mRBtnReadByTrigger.AutoSize = true;
            this.mRBtnReadByTrigger.Location = new System.Drawing.Point(22, 55);
            this.mRBtnReadByTrigger.Name = "mRBtnReadByTrigger";
            this.mRBtnReadByTrigger.Size = new System.Drawing.Size(121, 21);
            this.mRBtnReadByTrigger.TabIndex = 0;
            this.mRBtnReadByTrigger.TabStop = true;
            this.mRBtnReadByTrigger.Text = "Read by Trigger";
            this.mRBtnReadByTrigger.UseVisualStyleBackColor = true;
            this.mRBtnReadByTrigger.CheckedChanged += new System.EventHandler(this.mRBtnReadByTrigger_CheckedChanged);
            // 
            // mRBtnReadAlways
            // 
            this.mRBtnReadAlways.AutoSize = true;
            this.mRBtnReadAlways.Location = new System.Drawing.Point(22, 26);
            this.mRBtnReadAlways.Name = "mRBtnReadAlways";
            this.mRBtnReadAlways.Size = new System.Drawing.Size(99, 21);
            this.mRBtnReadAlways.TabIndex = 2;
            this.mRBtnReadAlways.TabStop = true;
            this.mRBtnReadAlways.Text = "Read Always";
            this.mRBtnReadAlways.UseVisualStyleBackColor = true;
            this.mRBtnReadAlways.CheckedChanged += new System.EventHandler(this.mRBtnReadAlways_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(169, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "( 1-255 ):";
            // 
            // mLabReadTime
            // 
            this.mLabReadTime.Location = new System.Drawing.Point(158, 33);
            this.mLabReadTime.Name = "mLabReadTime";
            this.mLabReadTime.Size = new System.Drawing.Size(81, 17);
            this.mLabReadTime.TabIndex = 0;
            this.mLabReadTime.Text = "Read Time";
            this.mLabReadTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mGroupRFSetting
            // 
            this.mGroupRFSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRFSetting.BorderColor = System.Drawing.Color.Black;
            this.mGroupRFSetting.Controls.Add(this.label6);
            this.mGroupRFSetting.Controls.Add(this.mComEndFreq);
            this.mGroupRFSetting.Controls.Add(this.mComStartFreq);
            this.mGroupRFSetting.Controls.Add(this.mComPower);
            this.mGroupRFSetting.Controls.Add(this.label9);
            this.mGroupRFSetting.Controls.Add(this.mLabTo);
            this.mGroupRFSetting.Controls.Add(this.mLabFreq);
            this.mGroupRFSetting.Controls.Add(this.mLabPower);
            this.mGroupRFSetting.ForeColor = System.Drawing.Color.Black;
            this.mGroupRFSetting.Location = new System.Drawing.Point(473, 21);
            this.mGroupRFSetting.Name = "mGroupRFSetting";
            this.mGroupRFSetting.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRFSetting.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupRFSetting.Size = new System.Drawing.Size(424, 90);
            this.mGroupRFSetting.TabIndex = 1;
            this.mGroupRFSetting.TabStop = false;
            this.mGroupRFSetting.Text = "RF Settings";
            this.mGroupRFSetting.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRFSetting.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRFSetting.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(183, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 17);
            this.label6.TabIndex = 3;
            this.label6.Text = "dBm";
            // 
            // mComEndFreq
            // 
            this.mComEndFreq.DropDownHeight = 180;
            this.mComEndFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComEndFreq.FormattingEnabled = true;
            this.mComEndFreq.IntegralHeight = false;
            this.mComEndFreq.Location = new System.Drawing.Point(224, 55);
            this.mComEndFreq.Name = "mComEndFreq";
            this.mComEndFreq.Size = new System.Drawing.Size(90, 25);
            this.mComEndFreq.TabIndex = 1;
            // 
            // mComStartFreq
            // 
            this.mComStartFreq.DropDownHeight = 180;
            this.mComStartFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComStartFreq.FormattingEnabled = true;
            this.mComStartFreq.IntegralHeight = false;
            this.mComStartFreq.Location = new System.Drawing.Point(89, 55);
            this.mComStartFreq.Name = "mComStartFreq";
            this.mComStartFreq.Size = new System.Drawing.Size(90, 25);
            this.mComStartFreq.TabIndex = 1;
            // 
            // mComPower
            // 
            this.mComPower.DropDownHeight = 180;
            this.mComPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComPower.FormattingEnabled = true;
            this.mComPower.IntegralHeight = false;
            this.mComPower.Location = new System.Drawing.Point(89, 21);
            this.mComPower.Name = "mComPower";
            this.mComPower.Size = new System.Drawing.Size(90, 25);
            this.mComPower.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(326, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "KHz";
            // 
            // mLabTo
            // 
            this.mLabTo.Location = new System.Drawing.Point(181, 58);
            this.mLabTo.Name = "mLabTo";
            this.mLabTo.Size = new System.Drawing.Size(40, 17);
            this.mLabTo.TabIndex = 0;
            this.mLabTo.Text = "to";
            this.mLabTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mLabFreq
            // 
            this.mLabFreq.Location = new System.Drawing.Point(6, 58);
            this.mLabFreq.Name = "mLabFreq";
            this.mLabFreq.Size = new System.Drawing.Size(77, 17);
            this.mLabFreq.TabIndex = 0;
            this.mLabFreq.Text = "Freq";
            this.mLabFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLabPower
            // 
            this.mLabPower.Location = new System.Drawing.Point(6, 24);
            this.mLabPower.Name = "mLabPower";
            this.mLabPower.Size = new System.Drawing.Size(77, 17);
            this.mLabPower.TabIndex = 0;
            this.mLabPower.Text = "Power";
            this.mLabPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mGroupReaderIndicator
            // 
            this.mGroupReaderIndicator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderIndicator.BorderColor = System.Drawing.Color.Black;
            this.mGroupReaderIndicator.Controls.Add(this.mCBtnBuzzer);
            this.mGroupReaderIndicator.ForeColor = System.Drawing.Color.Black;
            this.mGroupReaderIndicator.Location = new System.Drawing.Point(473, 126);
            this.mGroupReaderIndicator.Name = "mGroupReaderIndicator";
            this.mGroupReaderIndicator.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderIndicator.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupReaderIndicator.Size = new System.Drawing.Size(194, 73);
            this.mGroupReaderIndicator.TabIndex = 1;
            this.mGroupReaderIndicator.TabStop = false;
            this.mGroupReaderIndicator.Text = "Reader Indicator";
            this.mGroupReaderIndicator.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderIndicator.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderIndicator.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mCBtnBuzzer
            // 
            this.mCBtnBuzzer.AutoSize = true;
            this.mCBtnBuzzer.Location = new System.Drawing.Point(64, 35);
            this.mCBtnBuzzer.Name = "mCBtnBuzzer";
            this.mCBtnBuzzer.Size = new System.Drawing.Size(66, 21);
            this.mCBtnBuzzer.TabIndex = 0;
            this.mCBtnBuzzer.Text = "Buzzer";
            this.mCBtnBuzzer.UseVisualStyleBackColor = true;
            // 
            // mGroupWiegandOutputSettings
            // 
            this.mGroupWiegandOutputSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupWiegandOutputSettings.BorderColor = System.Drawing.Color.Black;
            this.mGroupWiegandOutputSettings.Controls.Add(this.mComStartBytes);
            this.mGroupWiegandOutputSettings.Controls.Add(this.mLabStartBytes);
            this.mGroupWiegandOutputSettings.Controls.Add(this.mRBtnForwradOutput);
            this.mGroupWiegandOutputSettings.Controls.Add(this.mRBtnInvertedOutput);
            this.mGroupWiegandOutputSettings.ForeColor = System.Drawing.Color.Black;
            this.mGroupWiegandOutputSettings.Location = new System.Drawing.Point(683, 126);
            this.mGroupWiegandOutputSettings.Name = "mGroupWiegandOutputSettings";
            this.mGroupWiegandOutputSettings.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupWiegandOutputSettings.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupWiegandOutputSettings.Size = new System.Drawing.Size(214, 179);
            this.mGroupWiegandOutputSettings.TabIndex = 1;
            this.mGroupWiegandOutputSettings.TabStop = false;
            this.mGroupWiegandOutputSettings.Text = "Wiegand Output Settings";
            this.mGroupWiegandOutputSettings.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupWiegandOutputSettings.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupWiegandOutputSettings.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mComStartBytes
            // 
            this.mComStartBytes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComStartBytes.FormattingEnabled = true;
            this.mComStartBytes.Location = new System.Drawing.Point(92, 119);
            this.mComStartBytes.Name = "mComStartBytes";
            this.mComStartBytes.Size = new System.Drawing.Size(90, 25);
            this.mComStartBytes.TabIndex = 1;
            // 
            // mLabStartBytes
            // 
            this.mLabStartBytes.Location = new System.Drawing.Point(6, 122);
            this.mLabStartBytes.Name = "mLabStartBytes";
            this.mLabStartBytes.Size = new System.Drawing.Size(83, 17);
            this.mLabStartBytes.TabIndex = 0;
            this.mLabStartBytes.Text = "Start Bytes";
            this.mLabStartBytes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mRBtnForwradOutput
            // 
            this.mRBtnForwradOutput.AutoSize = true;
            this.mRBtnForwradOutput.Location = new System.Drawing.Point(38, 36);
            this.mRBtnForwradOutput.Name = "mRBtnForwradOutput";
            this.mRBtnForwradOutput.Size = new System.Drawing.Size(118, 21);
            this.mRBtnForwradOutput.TabIndex = 0;
            this.mRBtnForwradOutput.TabStop = true;
            this.mRBtnForwradOutput.Text = "Forward Output";
            this.mRBtnForwradOutput.UseVisualStyleBackColor = true;
            // 
            // mRBtnInvertedOutput
            // 
            this.mRBtnInvertedOutput.AutoSize = true;
            this.mRBtnInvertedOutput.Location = new System.Drawing.Point(38, 72);
            this.mRBtnInvertedOutput.Name = "mRBtnInvertedOutput";
            this.mRBtnInvertedOutput.Size = new System.Drawing.Size(118, 21);
            this.mRBtnInvertedOutput.TabIndex = 0;
            this.mRBtnInvertedOutput.TabStop = true;
            this.mRBtnInvertedOutput.Text = "Inverted Output";
            this.mRBtnInvertedOutput.UseVisualStyleBackColor = true;
            // 
            // mGroupTagReadinfInterval
            // 
            this.mGroupTagReadinfInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTagReadinfInterval.BorderColor = System.Drawing.Color.Black;
            this.mGroupTagReadinfInterval.Controls.Add(this.mTextReadInterValTime);
            this.mGroupTagReadinfInterval.Controls.Add(this.label11);
            this.mGroupTagReadinfInterval.Controls.Add(this.mLabTagReadingInterval);
            this.mGroupTagReadinfInterval.ForeColor = System.Drawing.Color.Black;
            this.mGroupTagReadinfInterval.Location = new System.Drawing.Point(473, 235);
            this.mGroupTagReadinfInterval.Name = "mGroupTagReadinfInterval";
            this.mGroupTagReadinfInterval.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTagReadinfInterval.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupTagReadinfInterval.Size = new System.Drawing.Size(194, 70);
            this.mGroupTagReadinfInterval.TabIndex = 1;
            this.mGroupTagReadinfInterval.TabStop = false;
            this.mGroupTagReadinfInterval.Text = "Tag Reading Interval (0-25)";
            this.mGroupTagReadinfInterval.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTagReadinfInterval.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTagReadinfInterval.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mTextReadInterValTime
            // 
            this.mTextReadInterValTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextReadInterValTime.Location = new System.Drawing.Point(74, 33);
            this.mTextReadInterValTime.MaxLength = 3;
            this.mTextReadInterValTime.Name = "mTextReadInterValTime";
            this.mTextReadInterValTime.Size = new System.Drawing.Size(50, 23);
            this.mTextReadInterValTime.TabIndex = 102;
            this.mTextReadInterValTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(132, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "s";
            // 
            // mLabTagReadingInterval
            // 
            this.mLabTagReadingInterval.Location = new System.Drawing.Point(6, 35);
            this.mLabTagReadingInterval.Name = "mLabTagReadingInterval";
            this.mLabTagReadingInterval.Size = new System.Drawing.Size(63, 17);
            this.mLabTagReadingInterval.TabIndex = 0;
            this.mLabTagReadingInterval.Text = "Time";
            this.mLabTagReadingInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mGroupWiegandFormat
            // 
            this.mGroupWiegandFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupWiegandFormat.BorderColor = System.Drawing.Color.Black;
            this.mGroupWiegandFormat.Controls.Add(this.mComWgMode);
            this.mGroupWiegandFormat.Controls.Add(this.mLabWgMode);
            this.mGroupWiegandFormat.ForeColor = System.Drawing.Color.Black;
            this.mGroupWiegandFormat.Location = new System.Drawing.Point(274, 133);
            this.mGroupWiegandFormat.Name = "mGroupWiegandFormat";
            this.mGroupWiegandFormat.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupWiegandFormat.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupWiegandFormat.Size = new System.Drawing.Size(174, 70);
            this.mGroupWiegandFormat.TabIndex = 1;
            this.mGroupWiegandFormat.TabStop = false;
            this.mGroupWiegandFormat.Text = "Wiegand Format";
            this.mGroupWiegandFormat.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupWiegandFormat.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupWiegandFormat.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mComWgMode
            // 
            this.mComWgMode.DropDownHeight = 180;
            this.mComWgMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComWgMode.FormattingEnabled = true;
            this.mComWgMode.IntegralHeight = false;
            this.mComWgMode.Location = new System.Drawing.Point(76, 31);
            this.mComWgMode.Name = "mComWgMode";
            this.mComWgMode.Size = new System.Drawing.Size(82, 25);
            this.mComWgMode.TabIndex = 1;
            this.mComWgMode.SelectedIndexChanged += new System.EventHandler(this.mComWgMode_SelectedIndexChanged);
            // 
            // mLabWgMode
            // 
            this.mLabWgMode.Location = new System.Drawing.Point(6, 34);
            this.mLabWgMode.Name = "mLabWgMode";
            this.mLabWgMode.Size = new System.Drawing.Size(68, 17);
            this.mLabWgMode.TabIndex = 0;
            this.mLabWgMode.Text = "WG mode";
            this.mLabWgMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mBtnReadConfiger
            // 
            this.mBtnReadConfiger.BackColor = System.Drawing.Color.Transparent;
            this.mBtnReadConfiger.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnReadConfiger.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnReadConfiger.DownBack")));
            this.mBtnReadConfiger.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnReadConfiger.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnReadConfiger.ForeColor = System.Drawing.Color.Black;
            this.mBtnReadConfiger.Location = new System.Drawing.Point(23, 9);
            this.mBtnReadConfiger.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnReadConfiger.MouseBack")));
            this.mBtnReadConfiger.Name = "mBtnReadConfiger";
            this.mBtnReadConfiger.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnReadConfiger.NormlBack")));
            this.mBtnReadConfiger.Size = new System.Drawing.Size(130, 40);
            this.mBtnReadConfiger.TabIndex = 2;
            this.mBtnReadConfiger.Text = "Read Configuration";
            this.mBtnReadConfiger.UseVisualStyleBackColor = false;
            this.mBtnReadConfiger.Click += new System.EventHandler(this.mBtnReadConfiger_Click);
            // 
            // mBtnSave
            // 
            this.mBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.mBtnSave.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnSave.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnSave.DownBack")));
            this.mBtnSave.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnSave.ForeColor = System.Drawing.Color.Black;
            this.mBtnSave.Location = new System.Drawing.Point(190, 9);
            this.mBtnSave.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnSave.MouseBack")));
            this.mBtnSave.Name = "mBtnSave";
            this.mBtnSave.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnSave.NormlBack")));
            this.mBtnSave.Size = new System.Drawing.Size(130, 40);
            this.mBtnSave.TabIndex = 3;
            this.mBtnSave.Text = "Save Changes";
            this.mBtnSave.UseVisualStyleBackColor = false;
            this.mBtnSave.Click += new System.EventHandler(this.mBtnSave_Click);
            // 
            // mBtnReadTag
            // 
            this.mBtnReadTag.BackColor = System.Drawing.Color.Transparent;
            this.mBtnReadTag.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnReadTag.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnReadTag.DownBack")));
            this.mBtnReadTag.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnReadTag.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnReadTag.ForeColor = System.Drawing.Color.Black;
            this.mBtnReadTag.Location = new System.Drawing.Point(357, 9);
            this.mBtnReadTag.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnReadTag.MouseBack")));
            this.mBtnReadTag.Name = "mBtnReadTag";
            this.mBtnReadTag.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnReadTag.NormlBack")));
            this.mBtnReadTag.Size = new System.Drawing.Size(130, 40);
            this.mBtnReadTag.TabIndex = 4;
            this.mBtnReadTag.Text = "读卡";
            this.mBtnReadTag.UseVisualStyleBackColor = false;
            this.mBtnReadTag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnReadTag_MouseUp);
            // 
            // mBtnFactoryDefault
            // 
            this.mBtnFactoryDefault.BackColor = System.Drawing.Color.Transparent;
            this.mBtnFactoryDefault.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnFactoryDefault.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnFactoryDefault.DownBack")));
            this.mBtnFactoryDefault.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnFactoryDefault.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnFactoryDefault.ForeColor = System.Drawing.Color.Black;
            this.mBtnFactoryDefault.Location = new System.Drawing.Point(524, 9);
            this.mBtnFactoryDefault.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnFactoryDefault.MouseBack")));
            this.mBtnFactoryDefault.Name = "mBtnFactoryDefault";
            this.mBtnFactoryDefault.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnFactoryDefault.NormlBack")));
            this.mBtnFactoryDefault.Size = new System.Drawing.Size(130, 40);
            this.mBtnFactoryDefault.TabIndex = 5;
            this.mBtnFactoryDefault.Text = "Factory Default";
            this.mBtnFactoryDefault.UseVisualStyleBackColor = false;
            this.mBtnFactoryDefault.Click += new System.EventHandler(this.mBtnFactoryDefault_Click);
            // 
            // mLabDemoverion
            // 
            this.mLabDemoverion.ContextMenuStrip = this.mRightMenuSerialAssistant;
            this.mLabDemoverion.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.mLabDemoverion.ForeColor = System.Drawing.Color.Black;
            this.mLabDemoverion.Location = new System.Drawing.Point(12, 61);
            this.mLabDemoverion.Name = "mLabDemoverion";
            this.mLabDemoverion.Size = new System.Drawing.Size(100, 17);
            this.mLabDemoverion.TabIndex = 0;
            this.mLabDemoverion.Text = "Demo Version:";
            this.mLabDemoverion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mRightMenuSerialAssistant
            // 
            this.mRightMenuSerialAssistant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mRightMenuSerialAssistant.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mRBtnSerialportAssistant,
            this.toolStripSeparator2,
            this.mRBtnTcpAssistant});
            this.mRightMenuSerialAssistant.Name = "contextMenuStrip1";
            this.mRightMenuSerialAssistant.Size = new System.Drawing.Size(189, 54);
            // 
            // mRBtnSerialportAssistant
            // 
            this.mRBtnSerialportAssistant.ForeColor = System.Drawing.Color.Black;
            this.mRBtnSerialportAssistant.Name = "mRBtnSerialportAssistant";
            this.mRBtnSerialportAssistant.Size = new System.Drawing.Size(188, 22);
            this.mRBtnSerialportAssistant.Text = "Serialport Assistant";
            this.mRBtnSerialportAssistant.Click += new System.EventHandler(this.mRBtnSerialportAssistant_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(185, 6);
            // 
            // mRBtnTcpAssistant
            // 
            this.mRBtnTcpAssistant.ForeColor = System.Drawing.Color.Black;
            this.mRBtnTcpAssistant.Name = "mRBtnTcpAssistant";
            this.mRBtnTcpAssistant.Size = new System.Drawing.Size(188, 22);
            this.mRBtnTcpAssistant.Text = "TCP/IP Assistant";
            this.mRBtnTcpAssistant.Click += new System.EventHandler(this.mRBtnTcpAssistant_Click);
            // 
            // mLabDemoVersion
            // 
            this.mLabDemoVersion.AutoSize = true;
            this.mLabDemoVersion.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.mLabDemoVersion.ForeColor = System.Drawing.Color.Black;
            this.mLabDemoVersion.Location = new System.Drawing.Point(119, 61);
            this.mLabDemoVersion.Name = "mLabDemoVersion";
            this.mLabDemoVersion.Size = new System.Drawing.Size(35, 16);
            this.mLabDemoVersion.TabIndex = 0;
            this.mLabDemoVersion.Text = "V3.00";
            // 
            // mLabFirmwareVersion
            // 
            this.mLabFirmwareVersion.ContextMenuStrip = this.cms_resetAccountPwd;
            this.mLabFirmwareVersion.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.mLabFirmwareVersion.ForeColor = System.Drawing.Color.Black;
            this.mLabFirmwareVersion.Location = new System.Drawing.Point(666, 59);
            this.mLabFirmwareVersion.Name = "mLabFirmwareVersion";
            this.mLabFirmwareVersion.Size = new System.Drawing.Size(120, 17);
            this.mLabFirmwareVersion.TabIndex = 0;
            this.mLabFirmwareVersion.Text = "Firmware Version:";
            this.mLabFirmwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cms_resetAccountPwd
            // 
            this.cms_resetAccountPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.cms_resetAccountPwd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_resetAccountPwd});
            this.cms_resetAccountPwd.Name = "cms_resetAccountPwd";
            this.cms_resetAccountPwd.Size = new System.Drawing.Size(149, 26);
            // 
            // menu_resetAccountPwd
            // 
            this.menu_resetAccountPwd.ForeColor = System.Drawing.Color.Black;
            this.menu_resetAccountPwd.Name = "menu_resetAccountPwd";
            this.menu_resetAccountPwd.Size = new System.Drawing.Size(148, 22);
            this.menu_resetAccountPwd.Text = "重置用户密码";
            this.menu_resetAccountPwd.Click += new System.EventHandler(this.menu_resetAccountPwd_Click);
            // 
            // mLabFirVersion
            // 
            this.mLabFirVersion.AutoSize = true;
            this.mLabFirVersion.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.mLabFirVersion.ForeColor = System.Drawing.Color.Black;
            this.mLabFirVersion.Location = new System.Drawing.Point(788, 59);
            this.mLabFirVersion.Name = "mLabFirVersion";
            this.mLabFirVersion.Size = new System.Drawing.Size(119, 16);
            this.mLabFirVersion.TabIndex = 0;
            this.mLabFirVersion.Text = "UHF Demo-UN-V3.00";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mRBtnSetConfigure});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.InitializeConnectionLayout();
            this.InitializeAccessControlLayout();
            this.InitializeTagLayout();
        }
    }
}
