namespace MI610ThirdEdition
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeTagLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btn_changeKey.UseVisualStyleBackColor = false;
            this.btn_changeKey.Click += new System.EventHandler(this.btn_changeKey_Click);
            // 
            // txt_newAccount
            // 
            this.txt_newAccount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_newAccount.ForeColor = System.Drawing.Color.Black;
            this.txt_newAccount.Location = new System.Drawing.Point(115, 25);
            this.txt_newAccount.MaxLength = 16;
            this.txt_newAccount.Name = "txt_newAccount";
            this.txt_newAccount.Size = new System.Drawing.Size(192, 23);
            this.txt_newAccount.TabIndex = 104;
            this.txt_newAccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_newAccount
            // 
            this.lab_newAccount.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lab_newAccount.ForeColor = System.Drawing.Color.Black;
            this.lab_newAccount.Location = new System.Drawing.Point(16, 23);
            this.lab_newAccount.Name = "lab_newAccount";
            this.lab_newAccount.Size = new System.Drawing.Size(90, 24);
            this.lab_newAccount.TabIndex = 103;
            this.lab_newAccount.Text = "新用户名";
            this.lab_newAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mGroupSystemSettings
            // 
            this.mGroupSystemSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupSystemSettings.BorderColor = System.Drawing.Color.Black;
            this.mGroupSystemSettings.Controls.Add(this.mBtnExportSettings);
            this.mGroupSystemSettings.Controls.Add(this.mBtnImportSettings);
            this.mGroupSystemSettings.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mGroupSystemSettings.ForeColor = System.Drawing.Color.Black;
            this.mGroupSystemSettings.Location = new System.Drawing.Point(51, 297);
            this.mGroupSystemSettings.Name = "mGroupSystemSettings";
            this.mGroupSystemSettings.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupSystemSettings.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupSystemSettings.Size = new System.Drawing.Size(413, 65);
            this.mGroupSystemSettings.TabIndex = 102;
            this.mGroupSystemSettings.TabStop = false;
            this.mGroupSystemSettings.Text = "System Settings";
            this.mGroupSystemSettings.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupSystemSettings.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupSystemSettings.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mBtnExportSettings
            // 
            this.mBtnExportSettings.BackColor = System.Drawing.Color.Transparent;
            this.mBtnExportSettings.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnExportSettings.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnExportSettings.DownBack")));
            this.mBtnExportSettings.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnExportSettings.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnExportSettings.ForeColor = System.Drawing.Color.Black;
            this.mBtnExportSettings.Location = new System.Drawing.Point(228, 27);
            this.mBtnExportSettings.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnExportSettings.MouseBack")));
            this.mBtnExportSettings.Name = "mBtnExportSettings";
            this.mBtnExportSettings.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnExportSettings.NormlBack")));
            this.mBtnExportSettings.Size = new System.Drawing.Size(110, 24);
            this.mBtnExportSettings.TabIndex = 1;
            this.mBtnExportSettings.Text = "ExportSettings";
            this.mBtnExportSettings.UseVisualStyleBackColor = false;
            this.mBtnExportSettings.Click += new System.EventHandler(this.mBtnExportSettings_Click);
            // 
            // mBtnImportSettings
            // 
            this.mBtnImportSettings.BackColor = System.Drawing.Color.Transparent;
            this.mBtnImportSettings.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnImportSettings.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnImportSettings.DownBack")));
            this.mBtnImportSettings.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnImportSettings.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnImportSettings.ForeColor = System.Drawing.Color.Black;
            this.mBtnImportSettings.Location = new System.Drawing.Point(75, 27);
            this.mBtnImportSettings.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnImportSettings.MouseBack")));
            this.mBtnImportSettings.Name = "mBtnImportSettings";
            this.mBtnImportSettings.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnImportSettings.NormlBack")));
            this.mBtnImportSettings.Size = new System.Drawing.Size(110, 24);
            this.mBtnImportSettings.TabIndex = 0;
            this.mBtnImportSettings.Text = "ImportSettings";
            this.mBtnImportSettings.UseVisualStyleBackColor = false;
            this.mBtnImportSettings.Click += new System.EventHandler(this.mBtnImportSettings_Click);
            // 
            // mGroupReaderOutputMode
            // 
            this.mGroupReaderOutputMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderOutputMode.BorderColor = System.Drawing.Color.Black;
            this.mGroupReaderOutputMode.Controls.Add(this.mRBtnWgMode);
            this.mGroupReaderOutputMode.Controls.Add(this.mRBtnTcpMode);
            this.mGroupReaderOutputMode.Controls.Add(this.mRBtnRs485Mode);
            this.mGroupReaderOutputMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mGroupReaderOutputMode.ForeColor = System.Drawing.Color.Black;
            this.mGroupReaderOutputMode.Location = new System.Drawing.Point(480, 6);
            this.mGroupReaderOutputMode.Name = "mGroupReaderOutputMode";
            this.mGroupReaderOutputMode.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderOutputMode.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupReaderOutputMode.Size = new System.Drawing.Size(280, 121);
            this.mGroupReaderOutputMode.TabIndex = 93;
            this.mGroupReaderOutputMode.TabStop = false;
            this.mGroupReaderOutputMode.Text = "Reader Output Mode";
            this.mGroupReaderOutputMode.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderOutputMode.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderOutputMode.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mRBtnWgMode
            // 
            this.mRBtnWgMode.AutoSize = true;
            this.mRBtnWgMode.Location = new System.Drawing.Point(40, 28);
            this.mRBtnWgMode.Name = "mRBtnWgMode";
            this.mRBtnWgMode.Size = new System.Drawing.Size(107, 21);
            this.mRBtnWgMode.TabIndex = 0;
            this.mRBtnWgMode.TabStop = true;
            this.mRBtnWgMode.Text = "Wiegand Mode";
            this.mRBtnWgMode.UseVisualStyleBackColor = true;
            // 
            // mRBtnTcpMode
            // 
            this.mRBtnTcpMode.AutoSize = true;
            this.mRBtnTcpMode.Location = new System.Drawing.Point(40, 88);
            this.mRBtnTcpMode.Name = "mRBtnTcpMode";
            this.mRBtnTcpMode.Size = new System.Drawing.Size(96, 21);
            this.mRBtnTcpMode.TabIndex = 2;
            this.mRBtnTcpMode.TabStop = true;
            this.mRBtnTcpMode.Text = "TCP/IP Mode";
            this.mRBtnTcpMode.UseVisualStyleBackColor = true;
            // 
            // mRBtnRs485Mode
            // 
            this.mRBtnRs485Mode.AutoSize = true;
            this.mRBtnRs485Mode.Location = new System.Drawing.Point(40, 58);
            this.mRBtnRs485Mode.Name = "mRBtnRs485Mode";
            this.mRBtnRs485Mode.Size = new System.Drawing.Size(96, 21);
            this.mRBtnRs485Mode.TabIndex = 1;
            this.mRBtnRs485Mode.TabStop = true;
            this.mRBtnRs485Mode.Text = "RS485 Mode";
            this.mRBtnRs485Mode.UseVisualStyleBackColor = true;
            // 
            // mGroupTranmissionModeSwitch
            // 
            this.mGroupTranmissionModeSwitch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTranmissionModeSwitch.BorderColor = System.Drawing.Color.Black;
            this.mGroupTranmissionModeSwitch.Controls.Add(this.mRBtnOrdinaryMode);
            this.mGroupTranmissionModeSwitch.Controls.Add(this.mRBtnTransmissionMode);
            this.mGroupTranmissionModeSwitch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mGroupTranmissionModeSwitch.ForeColor = System.Drawing.Color.Black;
            this.mGroupTranmissionModeSwitch.Location = new System.Drawing.Point(480, 132);
            this.mGroupTranmissionModeSwitch.Name = "mGroupTranmissionModeSwitch";
            this.mGroupTranmissionModeSwitch.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTranmissionModeSwitch.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupTranmissionModeSwitch.Size = new System.Drawing.Size(280, 58);
            this.mGroupTranmissionModeSwitch.TabIndex = 94;
            this.mGroupTranmissionModeSwitch.TabStop = false;
            this.mGroupTranmissionModeSwitch.Text = "Tranmission Mode Switch";
            this.mGroupTranmissionModeSwitch.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTranmissionModeSwitch.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTranmissionModeSwitch.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mRBtnOrdinaryMode
            // 
            this.mRBtnOrdinaryMode.AutoSize = true;
            this.mRBtnOrdinaryMode.Location = new System.Drawing.Point(14, 26);
            this.mRBtnOrdinaryMode.Name = "mRBtnOrdinaryMode";
            this.mRBtnOrdinaryMode.Size = new System.Drawing.Size(113, 21);
            this.mRBtnOrdinaryMode.TabIndex = 0;
            this.mRBtnOrdinaryMode.TabStop = true;
            this.mRBtnOrdinaryMode.Text = "Ordinary Mode";
            this.mRBtnOrdinaryMode.UseVisualStyleBackColor = true;
            // 
            // mRBtnTransmissionMode
            // 
            this.mRBtnTransmissionMode.AutoSize = true;
            this.mRBtnTransmissionMode.Location = new System.Drawing.Point(138, 26);
            this.mRBtnTransmissionMode.Name = "mRBtnTransmissionMode";
            this.mRBtnTransmissionMode.Size = new System.Drawing.Size(135, 21);
            this.mRBtnTransmissionMode.TabIndex = 1;
            this.mRBtnTransmissionMode.TabStop = true;
            this.mRBtnTransmissionMode.Text = "Transmission Mode";
            this.mRBtnTransmissionMode.UseVisualStyleBackColor = true;
            // 
            // mGroupLEDSettings
            // 
            this.mGroupLEDSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupLEDSettings.BorderColor = System.Drawing.Color.Black;
            this.mGroupLEDSettings.Controls.Add(this.mCBtnLedSwitch);
            this.mGroupLEDSettings.Controls.Add(this.mComLEDReadCardStatus);
            this.mGroupLEDSettings.Controls.Add(this.mLabReadCardStatus);
            this.mGroupLEDSettings.Controls.Add(this.mComLEDStandbySataus);
            this.mGroupLEDSettings.Controls.Add(this.mLabStandyStatus);
            this.mGroupLEDSettings.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mGroupLEDSettings.ForeColor = System.Drawing.Color.Black;
            this.mGroupLEDSettings.Location = new System.Drawing.Point(51, 6);
            this.mGroupLEDSettings.Name = "mGroupLEDSettings";
            this.mGroupLEDSettings.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupLEDSettings.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupLEDSettings.Size = new System.Drawing.Size(413, 86);
            this.mGroupLEDSettings.TabIndex = 87;
            this.mGroupLEDSettings.TabStop = false;
            this.mGroupLEDSettings.Text = "LED Settings";
            this.mGroupLEDSettings.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupLEDSettings.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupLEDSettings.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mCBtnLedSwitch
            // 
            this.mCBtnLedSwitch.AutoSize = true;
            this.mCBtnLedSwitch.Location = new System.Drawing.Point(290, 40);
            this.mCBtnLedSwitch.Name = "mCBtnLedSwitch";
            this.mCBtnLedSwitch.Size = new System.Drawing.Size(84, 21);
            this.mCBtnLedSwitch.TabIndex = 4;
            this.mCBtnLedSwitch.Text = "Led Switch";
            this.mCBtnLedSwitch.UseVisualStyleBackColor = true;
            // 
            // mComLEDReadCardStatus
            // 
            this.mComLEDReadCardStatus.DropDownHeight = 180;
            this.mComLEDReadCardStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComLEDReadCardStatus.FormattingEnabled = true;
            this.mComLEDReadCardStatus.IntegralHeight = false;
            this.mComLEDReadCardStatus.Location = new System.Drawing.Point(136, 53);
            this.mComLEDReadCardStatus.Name = "mComLEDReadCardStatus";
            this.mComLEDReadCardStatus.Size = new System.Drawing.Size(110, 25);
            this.mComLEDReadCardStatus.TabIndex = 3;
            // 
            // mLabReadCardStatus
            // 
            this.mLabReadCardStatus.ForeColor = System.Drawing.Color.Black;
            this.mLabReadCardStatus.Location = new System.Drawing.Point(6, 55);
            this.mLabReadCardStatus.Name = "mLabReadCardStatus";
            this.mLabReadCardStatus.Size = new System.Drawing.Size(124, 21);
            this.mLabReadCardStatus.TabIndex = 2;
            this.mLabReadCardStatus.Text = "Read Card Status";
            this.mLabReadCardStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mComLEDStandbySataus
            // 
            this.mComLEDStandbySataus.DropDownHeight = 180;
            this.mComLEDStandbySataus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComLEDStandbySataus.FormattingEnabled = true;
            this.mComLEDStandbySataus.IntegralHeight = false;
            this.mComLEDStandbySataus.Location = new System.Drawing.Point(136, 23);
            this.mComLEDStandbySataus.Name = "mComLEDStandbySataus";
            this.mComLEDStandbySataus.Size = new System.Drawing.Size(110, 25);
            this.mComLEDStandbySataus.TabIndex = 1;
            // 
            // mLabStandyStatus
            // 
            this.mLabStandyStatus.ForeColor = System.Drawing.Color.Black;
            this.mLabStandyStatus.Location = new System.Drawing.Point(6, 25);
            this.mLabStandyStatus.Name = "mLabStandyStatus";
            this.mLabStandyStatus.Size = new System.Drawing.Size(124, 21);
            this.mLabStandyStatus.TabIndex = 0;
            this.mLabStandyStatus.Text = "Standby Status";
            this.mLabStandyStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gp_readArea
            // 
            this.gp_readArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_readArea.BorderColor = System.Drawing.Color.Black;
            this.gp_readArea.Controls.Add(this.cb_AIO_readArea);
            this.gp_readArea.Controls.Add(this.lab_readArea);
            this.gp_readArea.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_readArea.ForeColor = System.Drawing.Color.Black;
            this.gp_readArea.Location = new System.Drawing.Point(775, 6);
            this.gp_readArea.Name = "gp_readArea";
            this.gp_readArea.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_readArea.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_readArea.Size = new System.Drawing.Size(228, 58);
            this.gp_readArea.TabIndex = 99;
            this.gp_readArea.TabStop = false;
            this.gp_readArea.Text = "Read Area";
            this.gp_readArea.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_readArea.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_readArea.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // cb_AIO_readArea
            // 
            this.cb_AIO_readArea.DropDownHeight = 180;
            this.cb_AIO_readArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_AIO_readArea.FormattingEnabled = true;
            this.cb_AIO_readArea.IntegralHeight = false;
            this.cb_AIO_readArea.Location = new System.Drawing.Point(96, 23);
            this.cb_AIO_readArea.Name = "cb_AIO_readArea";
            this.cb_AIO_readArea.Size = new System.Drawing.Size(113, 25);
            this.cb_AIO_readArea.TabIndex = 37;
            // 
            // lab_readArea
            // 
            this.lab_readArea.ForeColor = System.Drawing.Color.Black;
            this.lab_readArea.Location = new System.Drawing.Point(19, 25);
            this.lab_readArea.Name = "lab_readArea";
            this.lab_readArea.Size = new System.Drawing.Size(74, 21);
            this.lab_readArea.TabIndex = 36;
            this.lab_readArea.Text = "Read Area";
            this.lab_readArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gp_workMode
            // 
            this.gp_workMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_workMode.BorderColor = System.Drawing.Color.Black;
            this.gp_workMode.Controls.Add(this.cb_AIO_workMode);
            this.gp_workMode.Controls.Add(this.lab_verifyMode);
            this.gp_workMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_workMode.ForeColor = System.Drawing.Color.Black;
            this.gp_workMode.Location = new System.Drawing.Point(775, 69);
            this.gp_workMode.Name = "gp_workMode";
            this.gp_workMode.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_workMode.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_workMode.Size = new System.Drawing.Size(228, 58);
            this.gp_workMode.TabIndex = 100;
            this.gp_workMode.TabStop = false;
            this.gp_workMode.Text = "Work Mode";
            this.gp_workMode.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_workMode.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_workMode.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // cb_AIO_workMode
            // 
            this.cb_AIO_workMode.DropDownHeight = 180;
            this.cb_AIO_workMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_AIO_workMode.FormattingEnabled = true;
            this.cb_AIO_workMode.IntegralHeight = false;
            this.cb_AIO_workMode.Location = new System.Drawing.Point(96, 23);
            this.cb_AIO_workMode.Name = "cb_AIO_workMode";
            this.cb_AIO_workMode.Size = new System.Drawing.Size(113, 25);
            this.cb_AIO_workMode.TabIndex = 37;
            this.cb_AIO_workMode.SelectedIndexChanged += new System.EventHandler(this.cb_AIO_workMode_SelectedIndexChanged);
            // 
            // lab_verifyMode
            // 
            this.lab_verifyMode.ForeColor = System.Drawing.Color.Black;
            this.lab_verifyMode.Location = new System.Drawing.Point(19, 25);
            this.lab_verifyMode.Name = "lab_verifyMode";
            this.lab_verifyMode.Size = new System.Drawing.Size(74, 21);
            this.lab_verifyMode.TabIndex = 36;
            this.lab_verifyMode.Text = "Mode";
            this.lab_verifyMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mTabSystemSettings
            // 
            this.mTabSystemSettings.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // tab_RW
            // 
            this.tab_RW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.tab_RW.Controls.Add(this.skinGroupBox2);
            this.tab_RW.Controls.Add(this.skinGroupBox1);
            this.tab_RW.Controls.Add(this.gb_RW_User);
            this.tab_RW.Controls.Add(this.gb_RW_Epc);
            this.tab_RW.Location = new System.Drawing.Point(4, 26);
            this.tab_RW.Name = "tab_RW";
            this.tab_RW.Padding = new System.Windows.Forms.Padding(3);
            this.tab_RW.Size = new System.Drawing.Size(1029, 370);
            this.tab_RW.TabIndex = 4;
            this.tab_RW.Text = "Read & Write Tag";
            // 
            // skinGroupBox2
            // 
            this.skinGroupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.skinGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.skinGroupBox2.Controls.Add(this.lab_Tag_Pwd);
            this.skinGroupBox2.Controls.Add(this.txt_Tag_Pwd);
            this.skinGroupBox2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.skinGroupBox2.Location = new System.Drawing.Point(31, 6);
            this.skinGroupBox2.Name = "skinGroupBox2";
            this.skinGroupBox2.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.skinGroupBox2.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox2.Size = new System.Drawing.Size(966, 58);
            this.skinGroupBox2.TabIndex = 0;
            this.skinGroupBox2.TabStop = false;
            this.skinGroupBox2.Text = "";
            this.skinGroupBox2.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.skinGroupBox2.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.skinGroupBox2.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // lab_Tag_Pwd
            // 
            this.lab_Tag_Pwd.ForeColor = System.Drawing.Color.Black;
            this.lab_Tag_Pwd.Location = new System.Drawing.Point(6, 25);
            this.lab_Tag_Pwd.Name = "lab_Tag_Pwd";
            this.lab_Tag_Pwd.Size = new System.Drawing.Size(134, 21);
            this.lab_Tag_Pwd.TabIndex = 0;
            this.lab_Tag_Pwd.Text = "Tag access key";
            this.lab_Tag_Pwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // skinGroupBox1
            // 
            this.skinGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.skinGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.skinGroupBox1.Controls.Add(this.txt_Read_Tid);
            this.skinGroupBox1.Controls.Add(this.btn_Read_Tid);
            this.skinGroupBox1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.skinGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.skinGroupBox1.Location = new System.Drawing.Point(31, 168);
            this.skinGroupBox1.Name = "skinGroupBox1";
            this.skinGroupBox1.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.skinGroupBox1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox1.Size = new System.Drawing.Size(966, 58);
            this.skinGroupBox1.TabIndex = 2;
            this.skinGroupBox1.TabStop = false;
            this.skinGroupBox1.Text = "TID";
            this.skinGroupBox1.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.skinGroupBox1.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.skinGroupBox1.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_Read_Tid
            // 
            this.txt_Read_Tid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Read_Tid.ForeColor = System.Drawing.Color.Black;
            this.txt_Read_Tid.Location = new System.Drawing.Point(20, 25);
            this.txt_Read_Tid.Name = "txt_Read_Tid";
            this.txt_Read_Tid.Size = new System.Drawing.Size(820, 23);
            this.txt_Read_Tid.TabIndex = 0;
            // 
            // btn_Read_Tid
            // 
            this.btn_Read_Tid.BackColor = System.Drawing.Color.Transparent;
            this.btn_Read_Tid.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_Read_Tid.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_Read_Tid.DownBack")));
            this.btn_Read_Tid.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_Read_Tid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Read_Tid.ForeColor = System.Drawing.Color.Black;
            this.btn_Read_Tid.Location = new System.Drawing.Point(860, 24);
            this.btn_Read_Tid.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_Read_Tid.MouseBack")));
            this.btn_Read_Tid.Name = "btn_Read_Tid";
            this.btn_Read_Tid.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_Read_Tid.NormlBack")));
            this.btn_Read_Tid.Size = new System.Drawing.Size(88, 24);
            this.btn_Read_Tid.TabIndex = 1;
            this.btn_Read_Tid.Text = "Read";
            this.btn_Read_Tid.UseVisualStyleBackColor = false;
            this.btn_Read_Tid.Click += new System.EventHandler(this.btn_Read_Tid_Click);
            // 
            // txt_Tag_Pwd
            // 
            this.txt_Tag_Pwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Tag_Pwd.ForeColor = System.Drawing.Color.Black;
            this.txt_Tag_Pwd.Location = new System.Drawing.Point(146, 24);
            this.txt_Tag_Pwd.MaxLength = 8;
            this.txt_Tag_Pwd.Name = "txt_Tag_Pwd";
            this.txt_Tag_Pwd.Size = new System.Drawing.Size(150, 23);
            this.txt_Tag_Pwd.TabIndex = 1;
            this.txt_Tag_Pwd.Text = "00000000";
            this.txt_Tag_Pwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_RW_User
            // 
            this.gb_RW_User.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_RW_User.BorderColor = System.Drawing.Color.Black;
            this.gb_RW_User.Controls.Add(this.cb_RW_USER_Len);
            this.gb_RW_User.Controls.Add(this.lab_RW_USER_Length);
            this.gb_RW_User.Controls.Add(this.cb_RW_USER_Offset);
            this.gb_RW_User.Controls.Add(this.txt_Read_User);
            this.gb_RW_User.Controls.Add(this.lab_RW_USER_Offset);
            this.gb_RW_User.Controls.Add(this.btn_Read_User);
            this.gb_RW_User.Controls.Add(this.btn_Write_User);
            this.gb_RW_User.Controls.Add(this.txt_Write_User);
            this.gb_RW_User.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gb_RW_User.ForeColor = System.Drawing.Color.Black;
            this.gb_RW_User.Location = new System.Drawing.Point(31, 232);
            this.gb_RW_User.Name = "gb_RW_User";
            this.gb_RW_User.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_RW_User.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_RW_User.Size = new System.Drawing.Size(966, 124);
            this.gb_RW_User.TabIndex = 3;
            this.gb_RW_User.TabStop = false;
            this.gb_RW_User.Text = "USER";
            this.gb_RW_User.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_RW_User.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_RW_User.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // cb_RW_USER_Len
            // 
            this.cb_RW_USER_Len.DropDownHeight = 180;
            this.cb_RW_USER_Len.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_RW_USER_Len.FormattingEnabled = true;
            this.cb_RW_USER_Len.IntegralHeight = false;
            this.cb_RW_USER_Len.Location = new System.Drawing.Point(252, 25);
            this.cb_RW_USER_Len.Name = "cb_RW_USER_Len";
            this.cb_RW_USER_Len.Size = new System.Drawing.Size(80, 25);
            this.cb_RW_USER_Len.TabIndex = 3;
            // 
            // lab_RW_USER_Length
            // 
            this.lab_RW_USER_Length.ForeColor = System.Drawing.Color.Black;
            this.lab_RW_USER_Length.Location = new System.Drawing.Point(176, 27);
            this.lab_RW_USER_Length.Name = "lab_RW_USER_Length";
            this.lab_RW_USER_Length.Size = new System.Drawing.Size(70, 21);
            this.lab_RW_USER_Length.TabIndex = 2;
            this.lab_RW_USER_Length.Text = "Length";
            this.lab_RW_USER_Length.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_RW_USER_Offset
            // 
            this.cb_RW_USER_Offset.DropDownHeight = 180;
            this.cb_RW_USER_Offset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_RW_USER_Offset.FormattingEnabled = true;
            this.cb_RW_USER_Offset.IntegralHeight = false;
            this.cb_RW_USER_Offset.Location = new System.Drawing.Point(86, 25);
            this.cb_RW_USER_Offset.Name = "cb_RW_USER_Offset";
            this.cb_RW_USER_Offset.Size = new System.Drawing.Size(80, 25);
            this.cb_RW_USER_Offset.TabIndex = 1;
            // 
            // txt_Read_User
            // 
            this.txt_Read_User.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Read_User.ForeColor = System.Drawing.Color.Black;
            this.txt_Read_User.Location = new System.Drawing.Point(20, 90);
            this.txt_Read_User.Name = "txt_Read_User";
            this.txt_Read_User.Size = new System.Drawing.Size(820, 23);
            this.txt_Read_User.TabIndex = 6;
            // 
            // lab_RW_USER_Offset
            // 
            this.lab_RW_USER_Offset.ForeColor = System.Drawing.Color.Black;
            this.lab_RW_USER_Offset.Location = new System.Drawing.Point(10, 27);
            this.lab_RW_USER_Offset.Name = "lab_RW_USER_Offset";
            this.lab_RW_USER_Offset.Size = new System.Drawing.Size(70, 21);
            this.lab_RW_USER_Offset.TabIndex = 0;
            this.lab_RW_USER_Offset.Text = "Offset";
            this.lab_RW_USER_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Read_User
            // 
            this.btn_Read_User.BackColor = System.Drawing.Color.Transparent;
            this.btn_Read_User.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_Read_User.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_Read_User.DownBack")));
            this.btn_Read_User.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_Read_User.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Read_User.ForeColor = System.Drawing.Color.Black;
            this.btn_Read_User.Location = new System.Drawing.Point(860, 89);
            this.btn_Read_User.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_Read_User.MouseBack")));
            this.btn_Read_User.Name = "btn_Read_User";
            this.btn_Read_User.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_Read_User.NormlBack")));
            this.btn_Read_User.Size = new System.Drawing.Size(88, 24);
            this.btn_Read_User.TabIndex = 7;
            this.btn_Read_User.Text = "Read";
            this.btn_Read_User.UseVisualStyleBackColor = false;
            this.btn_Read_User.Click += new System.EventHandler(this.btn_Read_User_Click);
            // 
            // btn_Write_User
            // 
            this.btn_Write_User.BackColor = System.Drawing.Color.Transparent;
            this.btn_Write_User.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_Write_User.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_Write_User.DownBack")));
            this.btn_Write_User.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_Write_User.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Write_User.ForeColor = System.Drawing.Color.Black;
            this.btn_Write_User.Location = new System.Drawing.Point(860, 58);
            this.btn_Write_User.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_Write_User.MouseBack")));
            this.btn_Write_User.Name = "btn_Write_User";
            this.btn_Write_User.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_Write_User.NormlBack")));
            this.btn_Write_User.Size = new System.Drawing.Size(88, 24);
            this.btn_Write_User.TabIndex = 5;
            this.btn_Write_User.Text = "Write";
            this.btn_Write_User.UseVisualStyleBackColor = false;
            this.btn_Write_User.Click += new System.EventHandler(this.btn_Write_User_Click);
            // 
            // txt_Write_User
            // 
            this.txt_Write_User.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Write_User.ForeColor = System.Drawing.Color.Black;
            this.txt_Write_User.Location = new System.Drawing.Point(20, 59);
            this.txt_Write_User.MaxLength = 256;
            this.txt_Write_User.Name = "txt_Write_User";
            this.txt_Write_User.Size = new System.Drawing.Size(820, 23);
            this.txt_Write_User.TabIndex = 4;
            // 
            // gb_RW_Epc
            // 
            this.gb_RW_Epc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_RW_Epc.BorderColor = System.Drawing.Color.Black;
            this.gb_RW_Epc.Controls.Add(this.txt_Read_Epc);
            this.gb_RW_Epc.Controls.Add(this.btn_Read_Epc);
            this.gb_RW_Epc.Controls.Add(this.btn_Write_Epc);
            this.gb_RW_Epc.Controls.Add(this.txt_Write_Epc);
            this.gb_RW_Epc.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gb_RW_Epc.ForeColor = System.Drawing.Color.Black;
            this.gb_RW_Epc.Location = new System.Drawing.Point(31, 70);
            this.gb_RW_Epc.Name = "gb_RW_Epc";
            this.gb_RW_Epc.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_RW_Epc.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_RW_Epc.Size = new System.Drawing.Size(966, 92);
            this.gb_RW_Epc.TabIndex = 1;
            this.gb_RW_Epc.TabStop = false;
            this.gb_RW_Epc.Text = "EPC";
            this.gb_RW_Epc.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_RW_Epc.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_RW_Epc.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_Read_Epc
            // 
            this.txt_Read_Epc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Read_Epc.ForeColor = System.Drawing.Color.Black;
            this.txt_Read_Epc.Location = new System.Drawing.Point(20, 57);
            this.txt_Read_Epc.Name = "txt_Read_Epc";
            this.txt_Read_Epc.Size = new System.Drawing.Size(820, 23);
            this.txt_Read_Epc.TabIndex = 2;
            // 
            // btn_Read_Epc
            // 
            this.btn_Read_Epc.BackColor = System.Drawing.Color.Transparent;
            this.btn_Read_Epc.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_Read_Epc.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_Read_Epc.DownBack")));
            this.btn_Read_Epc.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_Read_Epc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Read_Epc.ForeColor = System.Drawing.Color.Black;
            this.btn_Read_Epc.Location = new System.Drawing.Point(860, 56);
            this.btn_Read_Epc.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_Read_Epc.MouseBack")));
            this.btn_Read_Epc.Name = "btn_Read_Epc";
            this.btn_Read_Epc.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_Read_Epc.NormlBack")));
            this.btn_Read_Epc.Size = new System.Drawing.Size(88, 24);
            this.btn_Read_Epc.TabIndex = 3;
            this.btn_Read_Epc.Text = "Read";
            this.btn_Read_Epc.UseVisualStyleBackColor = false;
            this.btn_Read_Epc.Click += new System.EventHandler(this.btn_Read_Epc_Click);
            // 
            // btn_Write_Epc
            // 
            this.btn_Write_Epc.BackColor = System.Drawing.Color.Transparent;
            this.btn_Write_Epc.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_Write_Epc.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_Write_Epc.DownBack")));
            this.btn_Write_Epc.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_Write_Epc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Write_Epc.ForeColor = System.Drawing.Color.Black;
            this.btn_Write_Epc.Location = new System.Drawing.Point(860, 25);
            this.btn_Write_Epc.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_Write_Epc.MouseBack")));
            this.btn_Write_Epc.Name = "btn_Write_Epc";
            this.btn_Write_Epc.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_Write_Epc.NormlBack")));
            this.btn_Write_Epc.Size = new System.Drawing.Size(88, 24);
            this.btn_Write_Epc.TabIndex = 1;
            this.btn_Write_Epc.Text = "Write";
            this.btn_Write_Epc.UseVisualStyleBackColor = false;
            this.btn_Write_Epc.Click += new System.EventHandler(this.btn_Write_Epc_Click);
            // 
            // txt_Write_Epc
            // 
            this.txt_Write_Epc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Write_Epc.ForeColor = System.Drawing.Color.Black;
            this.txt_Write_Epc.Location = new System.Drawing.Point(20, 26);
            this.txt_Write_Epc.MaxLength = 24;
            this.txt_Write_Epc.Name = "txt_Write_Epc";
            this.txt_Write_Epc.Size = new System.Drawing.Size(820, 23);
            this.txt_Write_Epc.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gp_10_16);
            this.panel1.Controls.Add(this.gp_WG_485);
            this.panel1.Controls.Add(this.mLabIsEncryptedReader);
            this.panel1.Controls.Add(this.mLabReaderType);
            this.panel1.Controls.Add(this.mLabFirVersion);
            this.panel1.Controls.Add(this.mLabFirmwareVersion);
            this.panel1.Controls.Add(this.mLabDemoVersion);
            this.panel1.Controls.Add(this.mLabDemoverion);
            this.panel1.Controls.Add(this.mLabStatus);
            this.panel1.Controls.Add(this.mBtnFactoryDefault);
            this.panel1.Controls.Add(this.mBtnReadTag);
            this.panel1.Controls.Add(this.mBtnSave);
            this.panel1.Controls.Add(this.mBtnReadConfiger);
            this.panel1.Location = new System.Drawing.Point(0, 400);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1029, 105);
            this.panel1.TabIndex = 7;
            // 
            // mLabIsEncryptedReader
            // 
            this.mLabIsEncryptedReader.AutoSize = true;
            this.mLabIsEncryptedReader.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.mLabIsEncryptedReader.ForeColor = System.Drawing.Color.Black;
            this.mLabIsEncryptedReader.Location = new System.Drawing.Point(788, 80);
            this.mLabIsEncryptedReader.Name = "mLabIsEncryptedReader";
            this.mLabIsEncryptedReader.Size = new System.Drawing.Size(98, 16);
            this.mLabIsEncryptedReader.TabIndex = 0;
            this.mLabIsEncryptedReader.Text = "Encrypted Reader";
            // 
            // mLabReaderType
            // 
            this.mLabReaderType.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.mLabReaderType.ForeColor = System.Drawing.Color.Black;
            this.mLabReaderType.Location = new System.Drawing.Point(666, 80);
            this.mLabReaderType.Name = "mLabReaderType";
            this.mLabReaderType.Size = new System.Drawing.Size(120, 17);
            this.mLabReaderType.TabIndex = 0;
            this.mLabReaderType.Text = "Reader Type:";
            this.mLabReaderType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rb_WG
            // 
            this.rb_WG.AutoSize = true;
            this.rb_WG.Checked = true;
            this.rb_WG.Location = new System.Drawing.Point(20, 20);
            this.rb_WG.Name = "rb_WG";
            this.rb_WG.Size = new System.Drawing.Size(70, 21);
            this.rb_WG.TabIndex = 0;
            this.rb_WG.TabStop = true;
            this.rb_WG.Text = "Wiegand";
            this.rb_WG.UseVisualStyleBackColor = true;
            // 
            // rb_485
            // 
            this.rb_485.AutoSize = true;
            this.rb_485.Location = new System.Drawing.Point(110, 20);
            this.rb_485.Name = "rb_485";
            this.rb_485.Size = new System.Drawing.Size(60, 21);
            this.rb_485.TabIndex = 1;
            this.rb_485.TabStop = true;
            this.rb_485.Text = "RS485";
            this.rb_485.UseVisualStyleBackColor = true;
            // 
            // rb_Dec
            // 
            this.rb_Dec.AutoSize = true;
            this.rb_Dec.Checked = true;
            this.rb_Dec.Location = new System.Drawing.Point(20, 20);
            this.rb_Dec.Name = "rb_Dec";
            this.rb_Dec.Size = new System.Drawing.Size(68, 21);
            this.rb_Dec.TabIndex = 0;
            this.rb_Dec.TabStop = true;
            this.rb_Dec.Text = "Decimal";
            this.rb_Dec.UseVisualStyleBackColor = true;
            // 
            // rb_Hex
            // 
            this.rb_Hex.AutoSize = true;
            this.rb_Hex.Location = new System.Drawing.Point(110, 20);
            this.rb_Hex.Name = "rb_Hex";
            this.rb_Hex.Size = new System.Drawing.Size(46, 21);
            this.rb_Hex.TabIndex = 1;
            this.rb_Hex.TabStop = true;
            this.rb_Hex.Text = "Hex";
            this.rb_Hex.UseVisualStyleBackColor = true;
            // 
            // gp_WG_485
            // 
            this.gp_WG_485.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_WG_485.BorderColor = System.Drawing.Color.Black;
            this.gp_WG_485.Controls.Add(this.rb_485);
            this.gp_WG_485.Controls.Add(this.rb_WG);
            this.gp_WG_485.ForeColor = System.Drawing.Color.Black;
            this.gp_WG_485.Location = new System.Drawing.Point(200, 52);
            this.gp_WG_485.Name = "gp_WG_485";
            this.gp_WG_485.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_WG_485.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_WG_485.Size = new System.Drawing.Size(210, 48);
            this.gp_WG_485.TabIndex = 8;
            this.gp_WG_485.TabStop = false;
            this.gp_WG_485.Text = "Card Number";
            this.gp_WG_485.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_WG_485.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_WG_485.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // gp_10_16
            // 
            this.gp_10_16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_10_16.BorderColor = System.Drawing.Color.Black;
            this.gp_10_16.Controls.Add(this.rb_Hex);
            this.gp_10_16.Controls.Add(this.rb_Dec);
            this.gp_10_16.ForeColor = System.Drawing.Color.Black;
            this.gp_10_16.Location = new System.Drawing.Point(430, 52);
            this.gp_10_16.Name = "gp_10_16";
            this.gp_10_16.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_10_16.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_10_16.Size = new System.Drawing.Size(210, 48);
            this.gp_10_16.TabIndex = 9;
            this.gp_10_16.TabStop = false;
            this.gp_10_16.Text = "Number Format";
            this.gp_10_16.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_10_16.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_10_16.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mListView
            // 
            this.mListView.BackColor = System.Drawing.Color.White;
            this.mListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mListNo,
            this.mListCardNumber,
            this.mListSuccessTime,
            this.mListEpcLength,
            this.mListEpcData});
            this.mListView.ContextMenuStrip = this.contextMenuStrip2;
            this.mListView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mListView.ForeColor = System.Drawing.Color.Black;
            this.mListView.FullRowSelect = true;
            this.mListView.GridLines = true;
            this.mListView.HideSelection = false;
            this.mListView.Location = new System.Drawing.Point(0, 505);
            this.mListView.Name = "mListView";
            this.mListView.Size = new System.Drawing.Size(1029, 195);
            this.mListView.TabIndex = 8;
            this.mListView.UseCompatibleStateImageBehavior = false;
            this.mListView.View = System.Windows.Forms.View.Details;
            // 
            // mListNo
            // 
            this.mListNo.Text = "No.";
            this.mListNo.Width = 60;
            // 
            // mListCardNumber
            // 
            this.mListCardNumber.Text = "Output Card Number";
            this.mListCardNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mListCardNumber.Width = 300;
            // 
            // mListSuccessTime
            // 
            this.mListSuccessTime.Text = "Success Times";
            this.mListSuccessTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mListSuccessTime.Width = 120;
            // 
            // mListEpcLength
            // 
            this.mListEpcLength.Text = "Data Length";
            this.mListEpcLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mListEpcLength.Width = 110;
            // 
            // mListEpcData
            // 
            this.mListEpcData.Text = "Data";
            this.mListEpcData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mListEpcData.Width = 415;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1029, 700);
            this.ContextMenuStrip = this.contextMenuStrip3;
            this.Controls.Add(this.mListView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mTab);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UHF Demo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.mGroupReaderConnection.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.mGroupOutputTime.ResumeLayout(false);
            this.mGroupOutputTime.PerformLayout();
            this.mGroupWorkMode.ResumeLayout(false);
            this.mGroupWorkMode.PerformLayout();
            this.mGroupRFSetting.ResumeLayout(false);
            this.mGroupRFSetting.PerformLayout();
            this.mGroupReaderIndicator.ResumeLayout(false);
            this.mGroupReaderIndicator.PerformLayout();
            this.mGroupWiegandOutputSettings.ResumeLayout(false);
            this.mGroupWiegandOutputSettings.PerformLayout();
            this.mGroupTagReadinfInterval.ResumeLayout(false);
            this.mGroupTagReadinfInterval.PerformLayout();
            this.mGroupWiegandFormat.ResumeLayout(false);
            this.mRightMenuSerialAssistant.ResumeLayout(false);
            this.cms_resetAccountPwd.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.mTab.ResumeLayout(false);
            this.page_login.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gp_account_pwd.ResumeLayout(false);
            this.gp_account_pwd.PerformLayout();
            this.gb_usb.ResumeLayout(false);
            this.gb_usb.PerformLayout();
            this.gb_rs485.ResumeLayout(false);
            this.gb_TCP.ResumeLayout(false);
            this.gb_TCP.PerformLayout();
            this.mTabWiegandSettings.ResumeLayout(false);
            this.mTabRS485Settings.ResumeLayout(false);
            this.mGroupRS485WorkMode.ResumeLayout(false);
            this.mGroupRS485WorkMode.PerformLayout();
            this.mGroupRS48OutputSettings.ResumeLayout(false);
            this.mGroupRS48OutputSettings.PerformLayout();
            this.mGroupDeviceAddress.ResumeLayout(false);
            this.mGroupDeviceAddress.PerformLayout();
            this.mGroupBaudrateSettings.ResumeLayout(false);
            this.page_AIO.ResumeLayout(false);
            this.tb_AIO.ResumeLayout(false);
            this.page_AIO_1.ResumeLayout(false);
            this.gb_AIO_VerifyParam.ResumeLayout(false);
            this.gb_AIO_VerifyParam.PerformLayout();
            this.gp_clear_record.ResumeLayout(false);
            this.gp_query_record_count.ResumeLayout(false);
            this.gp_query_record_count.PerformLayout();
            this.gp_export_log.ResumeLayout(false);
            this.gp_queryLog.ResumeLayout(false);
            this.gp_queryLog.PerformLayout();
            this.gp_openDoor.ResumeLayout(false);
            this.gp_openDoor.PerformLayout();
            this.gp_bluetoothMode.ResumeLayout(false);
            this.gp_openDoorTime.ResumeLayout(false);
            this.gp_openDoorTime.PerformLayout();
            this.page_AIO_2.ResumeLayout(false);
            this.gp_restart.ResumeLayout(false);
            this.gp_addUser.ResumeLayout(false);
            this.gp_addUser.PerformLayout();
            this.gp_delete_user.ResumeLayout(false);
            this.gp_delete_user.PerformLayout();
            this.gp_AIO_import_or_export.ResumeLayout(false);
            this.gp_queryUsers.ResumeLayout(false);
            this.gp_queryUsers.PerformLayout();
            this.gp_query_user_count.ResumeLayout(false);
            this.gp_query_user_count.PerformLayout();
            this.mTabSystemSettings.ResumeLayout(false);
            this.gb_Net.ResumeLayout(false);
            this.pal_sys_NetServer.ResumeLayout(false);
            this.pal_sys_NetServer.PerformLayout();
            this.pal_sys_NetLocal.ResumeLayout(false);
            this.pal_sys_NetLocal.PerformLayout();
            this.gb_verifyMode.ResumeLayout(false);
            this.gp_userKey.ResumeLayout(false);
            this.gp_userKey.PerformLayout();
            this.gb_ChangeInfo.ResumeLayout(false);
            this.gb_ChangeInfo.PerformLayout();
            this.mGroupSystemSettings.ResumeLayout(false);
            this.mGroupReaderOutputMode.ResumeLayout(false);
            this.mGroupReaderOutputMode.PerformLayout();
            this.mGroupTranmissionModeSwitch.ResumeLayout(false);
            this.mGroupTranmissionModeSwitch.PerformLayout();
            this.mGroupLEDSettings.ResumeLayout(false);
            this.mGroupLEDSettings.PerformLayout();
            this.gp_readArea.ResumeLayout(false);
            this.gp_workMode.ResumeLayout(false);
            this.tab_RW.ResumeLayout(false);
            this.skinGroupBox2.ResumeLayout(false);
            this.skinGroupBox2.PerformLayout();
            this.skinGroupBox1.ResumeLayout(false);
            this.skinGroupBox1.PerformLayout();
            this.gb_RW_User.ResumeLayout(false);
            this.gb_RW_User.PerformLayout();
            this.gb_RW_Epc.ResumeLayout(false);
            this.gb_RW_Epc.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gp_WG_485.ResumeLayout(false);
            this.gp_WG_485.PerformLayout();
            this.gp_10_16.ResumeLayout(false);
            this.gp_10_16.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
