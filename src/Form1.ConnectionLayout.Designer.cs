using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MI610ThirdEdition
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Button images load from Form1's resources, so renaming Form1 breaks their lookup.
        /// </summary>
        private void InitializeConnectionLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.contextMenuStrip1.Size = new System.Drawing.Size(134, 26);
            this.mRBtnSetConfigure.ForeColor = System.Drawing.Color.Black;
            this.mRBtnSetConfigure.Name = "mRBtnSetConfigure";
            this.mRBtnSetConfigure.Size = new System.Drawing.Size(133, 22);
            this.mRBtnSetConfigure.Text = "Configure";
            this.mRBtnSetConfigure.Click += new System.EventHandler(this.mRBtnSetConfigure_Click);
            // 
            // mLabStatus
            // 
            this.mLabStatus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabStatus.ForeColor = System.Drawing.Color.Black;
            this.mLabStatus.Location = new System.Drawing.Point(678, 9);
            this.mLabStatus.Name = "mLabStatus";
            this.mLabStatus.Size = new System.Drawing.Size(350, 40);
            this.mLabStatus.TabIndex = 0;
            this.mLabStatus.Text = "UHF Demo-UN-V3.00";
            this.mLabStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mRBtnChangeLanguage,
            this.toolStripSeparator3,
            this.mRBtnUpgrade,
            this.toolStripSeparator4,
            this.menu_upgrade_new,
            this.toolStripSeparator5,
            this.mRBtnHelp,
            this.toolStripSeparator1,
            this.mRBtnAbout});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            this.contextMenuStrip3.Size = new System.Drawing.Size(159, 138);
            // 
            // mRBtnChangeLanguage
            // 
            this.mRBtnChangeLanguage.ForeColor = System.Drawing.Color.Black;
            this.mRBtnChangeLanguage.Name = "mRBtnChangeLanguage";
            this.mRBtnChangeLanguage.Size = new System.Drawing.Size(158, 22);
            this.mRBtnChangeLanguage.Text = "Language";
            this.mRBtnChangeLanguage.Click += new System.EventHandler(this.mRBtnChangeLanguage_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(155, 6);
            // 
            // mRBtnUpgrade
            // 
            this.mRBtnUpgrade.ForeColor = System.Drawing.Color.Black;
            this.mRBtnUpgrade.Name = "mRBtnUpgrade";
            this.mRBtnUpgrade.Size = new System.Drawing.Size(158, 22);
            this.mRBtnUpgrade.Text = "Upgrade";
            this.mRBtnUpgrade.Click += new System.EventHandler(this.mRBtnUpgrade_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(155, 6);
            // 
            // menu_upgrade_new
            // 
            this.menu_upgrade_new.ForeColor = System.Drawing.Color.Black;
            this.menu_upgrade_new.Name = "menu_upgrade_new";
            this.menu_upgrade_new.Size = new System.Drawing.Size(158, 22);
            this.menu_upgrade_new.Text = "Upgrade_OTA";
            this.menu_upgrade_new.Click += new System.EventHandler(this.menu_upgrade_new_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5"; toolStripSeparator5.Size = new System.Drawing.Size(155, 6);
            // 
            // mRBtnHelp
            // 
            this.mRBtnHelp.ForeColor = System.Drawing.Color.Black;
            this.mRBtnHelp.Name = "mRBtnHelp";
            this.mRBtnHelp.Size = new System.Drawing.Size(158, 22);
            this.mRBtnHelp.Text = "Help";
            this.mRBtnHelp.Click += new System.EventHandler(this.mRBtnHelp_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(155, 6);
            // 
            // mRBtnAbout
            // 
            this.mRBtnAbout.ForeColor = System.Drawing.Color.Black;
            this.mRBtnAbout.Name = "mRBtnAbout";
            this.mRBtnAbout.Size = new System.Drawing.Size(158, 22);
            this.mRBtnAbout.Text = "About";
            this.mRBtnAbout.Click += new System.EventHandler(this.mRBtnAbout_Click);
            // 
            // mTab
            // 
            this.mTab.Controls.Add(this.page_login);
            this.mTab.Controls.Add(this.mTabWiegandSettings);
            this.mTab.Controls.Add(this.mTabRS485Settings);
            this.mTab.Controls.Add(this.page_AIO);
            this.mTab.Controls.Add(this.mTabSystemSettings);
            this.mTab.Controls.Add(this.tab_RW);
            this.mTab.ItemSize = new System.Drawing.Size(67, 22);
            this.mTab.Location = new System.Drawing.Point(-4, 0);
            this.mTab.Name = "mTab";
            this.mTab.SelectedIndex = 0;
            this.mTab.Size = new System.Drawing.Size(1037, 400);
            this.mTab.TabIndex = 6;
            this.mTab.SelectedIndexChanged += new System.EventHandler(this.mTab_SelectedIndexChanged);
            // 
            // page_login
            // 
            this.page_login.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.page_login.Controls.Add(this.gb_rs485);
            this.page_login.Controls.Add(this.pictureBox1);
            this.page_login.Controls.Add(this.gp_account_pwd);
            this.page_login.Controls.Add(this.cb_connect_type);
            this.page_login.Controls.Add(this.lab_connect_type);
            this.page_login.Controls.Add(this.gb_usb);
            this.page_login.Controls.Add(this.btn_disConnect);
            this.page_login.Controls.Add(this.btn_connect);
            this.page_login.Controls.Add(this.gb_TCP);
            this.page_login.Location = new System.Drawing.Point(4, 26);
            this.page_login.Name = "page_login";
            this.page_login.Size = new System.Drawing.Size(1029, 370);
            this.page_login.TabIndex = 3;
            this.page_login.Text = "Connect Device";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MI610ThirdEdition.Properties.Resources._ico_ico;
            this.pictureBox1.Location = new System.Drawing.Point(175, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(92, 83);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 29;
            this.pictureBox1.TabStop = false;
            // 
            // gp_account_pwd
            // 
            this.gp_account_pwd.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_account_pwd.BorderColor = System.Drawing.Color.Black;
            this.gp_account_pwd.Controls.Add(this.txt_pwd);
            this.gp_account_pwd.Controls.Add(this.lab_pwd);
            this.gp_account_pwd.Controls.Add(this.txt_account);
            this.gp_account_pwd.Controls.Add(this.lab_account);
            this.gp_account_pwd.ForeColor = System.Drawing.Color.Black;
            this.gp_account_pwd.Location = new System.Drawing.Point(494, 19);
            this.gp_account_pwd.Name = "gp_account_pwd";
            this.gp_account_pwd.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_account_pwd.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_account_pwd.Size = new System.Drawing.Size(347, 108);
            this.gp_account_pwd.TabIndex = 28;
            this.gp_account_pwd.TabStop = false;
            this.gp_account_pwd.Text = "用户名和密码";
            this.gp_account_pwd.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_account_pwd.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_account_pwd.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_pwd
            // 
            this.txt_pwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_pwd.ForeColor = System.Drawing.Color.Black;
            this.txt_pwd.Location = new System.Drawing.Point(96, 69);
            this.txt_pwd.MaxLength = 16;
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.PasswordChar = '*';
            this.txt_pwd.Size = new System.Drawing.Size(217, 23);
            this.txt_pwd.TabIndex = 104;
            this.txt_pwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_pwd
            // 
            this.lab_pwd.Location = new System.Drawing.Point(23, 72);
            this.lab_pwd.Name = "lab_pwd";
            this.lab_pwd.Size = new System.Drawing.Size(70, 17);
            this.lab_pwd.TabIndex = 103;
            this.lab_pwd.Text = "密码";
            this.lab_pwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_account
            // 
            this.txt_account.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_account.ForeColor = System.Drawing.Color.Black;
            this.txt_account.Location = new System.Drawing.Point(96, 32);
            this.txt_account.MaxLength = 16;
            this.txt_account.Name = "txt_account";
            this.txt_account.Size = new System.Drawing.Size(217, 23);
            this.txt_account.TabIndex = 102;
            this.txt_account.Text = "admin";
            this.txt_account.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_account
            // 
            this.lab_account.Location = new System.Drawing.Point(23, 35);
            this.lab_account.Name = "lab_account";
            this.lab_account.Size = new System.Drawing.Size(70, 17);
            this.lab_account.TabIndex = 3;
            this.lab_account.Text = "用户名";
            this.lab_account.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_connect_type
            // 
            this.cb_connect_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_connect_type.FormattingEnabled = true;
            this.cb_connect_type.Location = new System.Drawing.Point(175, 167);
            this.cb_connect_type.Name = "cb_connect_type";
            this.cb_connect_type.Size = new System.Drawing.Size(120, 25);
            this.cb_connect_type.TabIndex = 27;
            this.cb_connect_type.SelectedIndexChanged += new System.EventHandler(this.cb_connect_type_SelectedIndexChanged);
            // 
            // lab_connect_type
            // 
            this.lab_connect_type.ForeColor = System.Drawing.Color.Black;
            this.lab_connect_type.Location = new System.Drawing.Point(74, 169);
            this.lab_connect_type.Name = "lab_connect_type";
            this.lab_connect_type.Size = new System.Drawing.Size(90, 19);
            this.lab_connect_type.TabIndex = 26;
            this.lab_connect_type.Text = "Port";
            this.lab_connect_type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gb_usb
            // 
            this.gb_usb.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_usb.BorderColor = System.Drawing.Color.Black;
            this.gb_usb.Controls.Add(this.lab_USB);
            this.gb_usb.Controls.Add(this.txt_usb);
            this.gb_usb.ForeColor = System.Drawing.Color.Black;
            this.gb_usb.Location = new System.Drawing.Point(478, 167);
            this.gb_usb.Name = "gb_usb";
            this.gb_usb.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_usb.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_usb.Size = new System.Drawing.Size(347, 111);
            this.gb_usb.TabIndex = 20;
            this.gb_usb.TabStop = false;
            this.gb_usb.Text = "USB";
            this.gb_usb.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_usb.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_usb.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // lab_USB
            // 
            this.lab_USB.Location = new System.Drawing.Point(76, 56);
            this.lab_USB.Name = "lab_USB";
            this.lab_USB.Size = new System.Drawing.Size(49, 17);
            this.lab_USB.TabIndex = 2;
            this.lab_USB.Text = "USB";
            this.lab_USB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_usb
            // 
            this.txt_usb.Location = new System.Drawing.Point(130, 53);
            this.txt_usb.Name = "txt_usb";
            this.txt_usb.ReadOnly = true;
            this.txt_usb.Size = new System.Drawing.Size(116, 23);
            this.txt_usb.TabIndex = 1;
            this.txt_usb.Text = "USB";
            this.txt_usb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_rs485
            // 
            this.gb_rs485.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_rs485.BorderColor = System.Drawing.Color.Black;
            this.gb_rs485.Controls.Add(this.cb_rs485_baudrate);
            this.gb_rs485.Controls.Add(this.cb_rs485_port);
            this.gb_rs485.Controls.Add(this.lab_rs485_baudrate);
            this.gb_rs485.Controls.Add(this.lab_rs485_port);
            this.gb_rs485.ForeColor = System.Drawing.Color.Black;
            this.gb_rs485.Location = new System.Drawing.Point(494, 144);
            this.gb_rs485.Name = "gb_rs485";
            this.gb_rs485.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_rs485.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_rs485.Size = new System.Drawing.Size(347, 140);
            this.gb_rs485.TabIndex = 19;
            this.gb_rs485.TabStop = false;
            this.gb_rs485.Text = "RS485";
            this.gb_rs485.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_rs485.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_rs485.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // cb_rs485_baudrate
            // 
            this.cb_rs485_baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_rs485_baudrate.FormattingEnabled = true;
            this.cb_rs485_baudrate.Location = new System.Drawing.Point(103, 76);
            this.cb_rs485_baudrate.Name = "cb_rs485_baudrate";
            this.cb_rs485_baudrate.Size = new System.Drawing.Size(187, 25);
            this.cb_rs485_baudrate.TabIndex = 9;
            // 
            // cb_rs485_port
            // 
            this.cb_rs485_port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_rs485_port.FormattingEnabled = true;
            this.cb_rs485_port.Location = new System.Drawing.Point(103, 44);
            this.cb_rs485_port.Name = "cb_rs485_port";
            this.cb_rs485_port.Size = new System.Drawing.Size(187, 25);
            this.cb_rs485_port.TabIndex = 10;
            // 
            // lab_rs485_baudrate
            // 
            this.lab_rs485_baudrate.ForeColor = System.Drawing.Color.Black;
            this.lab_rs485_baudrate.Location = new System.Drawing.Point(24, 80);
            this.lab_rs485_baudrate.Name = "lab_rs485_baudrate";
            this.lab_rs485_baudrate.Size = new System.Drawing.Size(74, 17);
            this.lab_rs485_baudrate.TabIndex = 7;
            this.lab_rs485_baudrate.Text = "Baudrate";
            this.lab_rs485_baudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_rs485_port
            // 
            this.lab_rs485_port.ForeColor = System.Drawing.Color.Black;
            this.lab_rs485_port.Location = new System.Drawing.Point(24, 49);
            this.lab_rs485_port.Name = "lab_rs485_port";
            this.lab_rs485_port.Size = new System.Drawing.Size(74, 17);
            this.lab_rs485_port.TabIndex = 8;
            this.lab_rs485_port.Text = "Port";
            this.lab_rs485_port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_disConnect
            // 
            this.btn_disConnect.BackColor = System.Drawing.Color.Transparent;
            this.btn_disConnect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_disConnect.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_disConnect.DownBack")));
            this.btn_disConnect.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_disConnect.Enabled = false;
            this.btn_disConnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_disConnect.ForeColor = System.Drawing.Color.Black;
            this.btn_disConnect.Location = new System.Drawing.Point(216, 224);
            this.btn_disConnect.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_disConnect.MouseBack")));
            this.btn_disConnect.Name = "btn_disConnect";
            this.btn_disConnect.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_disConnect.NormlBack")));
            this.btn_disConnect.Size = new System.Drawing.Size(130, 40);
            this.btn_disConnect.TabIndex = 18;
            this.btn_disConnect.Text = "DisConnect";
            this.btn_disConnect.UseVisualStyleBackColor = false;
            this.btn_disConnect.Click += new System.EventHandler(this.btn_disConnect_Click);
            // 
            // btn_connect
            // 
            this.btn_connect.BackColor = System.Drawing.Color.Transparent;
            this.btn_connect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_connect.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_connect.DownBack")));
            this.btn_connect.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_connect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_connect.ForeColor = System.Drawing.Color.Black;
            this.btn_connect.Location = new System.Drawing.Point(65, 224);
            this.btn_connect.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_connect.MouseBack")));
            this.btn_connect.Name = "btn_connect";
            this.btn_connect.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_connect.NormlBack")));
            this.btn_connect.Size = new System.Drawing.Size(130, 40);
            this.btn_connect.TabIndex = 17;
            this.btn_connect.Text = "Connect";
            this.btn_connect.UseVisualStyleBackColor = false;
            this.btn_connect.Click += new System.EventHandler(this.btn_connect_Click);
            // 
            // gb_TCP
            // 
            this.gb_TCP.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_TCP.BorderColor = System.Drawing.Color.Black;
            this.gb_TCP.Controls.Add(this.btn_GetIP);
            this.gb_TCP.Controls.Add(this.lab_TCP_port);
            this.gb_TCP.Controls.Add(this.lab_TCP_ip);
            this.gb_TCP.Controls.Add(this.txt_TCP_port);
            this.gb_TCP.Controls.Add(this.cb_TCP_ip);
            this.gb_TCP.ForeColor = System.Drawing.Color.Black;
            this.gb_TCP.Location = new System.Drawing.Point(377, 230);
            this.gb_TCP.Name = "gb_TCP";
            this.gb_TCP.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_TCP.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_TCP.Size = new System.Drawing.Size(347, 140);
            this.gb_TCP.TabIndex = 14;
            this.gb_TCP.TabStop = false;
            this.gb_TCP.Text = "TCP/IP";
            this.gb_TCP.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_TCP.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_TCP.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // btn_GetIP
            // 
            this.btn_GetIP.BackColor = System.Drawing.Color.Transparent;
            this.btn_GetIP.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_GetIP.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_GetIP.DownBack")));
            this.btn_GetIP.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_GetIP.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_GetIP.ForeColor = System.Drawing.Color.Black;
            this.btn_GetIP.Location = new System.Drawing.Point(125, 101);
            this.btn_GetIP.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_GetIP.MouseBack")));
            this.btn_GetIP.Name = "btn_GetIP";
            this.btn_GetIP.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_GetIP.NormlBack")));
            this.btn_GetIP.Size = new System.Drawing.Size(109, 27);
            this.btn_GetIP.TabIndex = 5;
            this.btn_GetIP.Text = "查找设备IP";
            this.btn_GetIP.UseVisualStyleBackColor = false;
            this.btn_GetIP.Click += new System.EventHandler(this.btn_GetIP_Click);
            // 
            // lab_TCP_port
            // 
            this.lab_TCP_port.Location = new System.Drawing.Point(12, 68);
            this.lab_TCP_port.Name = "lab_TCP_port";
            this.lab_TCP_port.Size = new System.Drawing.Size(87, 20);
            this.lab_TCP_port.TabIndex = 2;
            this.lab_TCP_port.Text = "设备端口";
            this.lab_TCP_port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_TCP_ip
            // 
            this.lab_TCP_ip.Location = new System.Drawing.Point(12, 32);
            this.lab_TCP_ip.Name = "lab_TCP_ip";
            this.lab_TCP_ip.Size = new System.Drawing.Size(87, 22);
            this.lab_TCP_ip.TabIndex = 2;
            this.lab_TCP_ip.Text = "设备IP";
            this.lab_TCP_ip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_TCP_port
            // 
            this.txt_TCP_port.Location = new System.Drawing.Point(106, 65);
            this.txt_TCP_port.MaxLength = 5;
            this.txt_TCP_port.Name = "txt_TCP_port";
            this.txt_TCP_port.Size = new System.Drawing.Size(221, 23);
            this.txt_TCP_port.TabIndex = 1;
            this.txt_TCP_port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_TCP_ip
            // 
            this.cb_TCP_ip.FormattingEnabled = true;
            this.cb_TCP_ip.Location = new System.Drawing.Point(106, 29);
            this.cb_TCP_ip.Name = "cb_TCP_ip";
            this.cb_TCP_ip.Size = new System.Drawing.Size(221, 25);
            this.cb_TCP_ip.TabIndex = 0;
            this.cb_TCP_ip.SelectedIndexChanged += new System.EventHandler(this.cb_TCP_ip_SelectedIndexChanged);
            // 
            // mTabWiegandSettings
            // 
            this.mTabWiegandSettings.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mTabWiegandSettings.Controls.Add(this.mGroupReaderConnection);

            this.mTabWiegandSettings.Controls.Add(this.mGroupWorkMode);
            this.mTabWiegandSettings.Controls.Add(this.mGroupWiegandFormat);
            this.mTabWiegandSettings.Controls.Add(this.mGroupRFSetting);
            this.mTabWiegandSettings.Controls.Add(this.mGroupReaderIndicator);
            this.mTabWiegandSettings.Controls.Add(this.mGroupTagReadinfInterval);
            this.mTabWiegandSettings.Controls.Add(this.mGroupWiegandOutputSettings);
            this.mTabWiegandSettings.Controls.Add(this.mGroupOutputTime);
            this.mTabWiegandSettings.Location = new System.Drawing.Point(4, 26);
            this.mTabWiegandSettings.Name = "mTabWiegandSettings";
            this.mTabWiegandSettings.Padding = new System.Windows.Forms.Padding(3);
            this.mTabWiegandSettings.Size = new System.Drawing.Size(1029, 370);
            this.mTabWiegandSettings.TabIndex = 0;
            this.mTabWiegandSettings.Text = "Wiegand Settings";
            // 
            // mTabRS485Settings
            // 
            this.mTabRS485Settings.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mTabRS485Settings.Controls.Add(this.mGroupRS485WorkMode);
            this.mTabRS485Settings.Controls.Add(this.mGroupRS48OutputSettings);
            this.mTabRS485Settings.Controls.Add(this.mGroupDeviceAddress);
            this.mTabRS485Settings.Controls.Add(this.mGroupBaudrateSettings);
            this.mTabRS485Settings.Location = new System.Drawing.Point(4, 26);
            this.mTabRS485Settings.Name = "mTabRS485Settings";
            this.mTabRS485Settings.Padding = new System.Windows.Forms.Padding(3);
            this.mTabRS485Settings.Size = new System.Drawing.Size(1029, 370);
            this.mTabRS485Settings.TabIndex = 1;
            this.mTabRS485Settings.Text = "RS485 Settings";
            // 
            // mGroupRS485WorkMode
            // 
            this.mGroupRS485WorkMode.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupRS485WorkMode.BorderColor = System.Drawing.Color.Black;
            this.mGroupRS485WorkMode.Controls.Add(this.mRBtnAutoWork);
            this.mGroupRS485WorkMode.Controls.Add(this.mRBtnPollingMode);
            this.mGroupRS485WorkMode.ForeColor = System.Drawing.Color.Black;
            this.mGroupRS485WorkMode.Location = new System.Drawing.Point(541, 24);
            this.mGroupRS485WorkMode.Name = "mGroupRS485WorkMode";
            this.mGroupRS485WorkMode.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupRS485WorkMode.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupRS485WorkMode.Size = new System.Drawing.Size(304, 74);
            this.mGroupRS485WorkMode.TabIndex = 11;
            this.mGroupRS485WorkMode.TabStop = false;
            this.mGroupRS485WorkMode.Text = "RS485 Work Mode";
            this.mGroupRS485WorkMode.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupRS485WorkMode.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupRS485WorkMode.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mRBtnAutoWork
            // 
            this.mRBtnAutoWork.AutoSize = true;
            this.mRBtnAutoWork.Location = new System.Drawing.Point(183, 32);
            this.mRBtnAutoWork.Name = "mRBtnAutoWork";
            this.mRBtnAutoWork.Size = new System.Drawing.Size(89, 21);
            this.mRBtnAutoWork.TabIndex = 0;
            this.mRBtnAutoWork.TabStop = true;
            this.mRBtnAutoWork.Text = "Auto Work";
            this.mRBtnAutoWork.UseVisualStyleBackColor = true;
            // 
            // mRBtnPollingMode
            // 
            this.mRBtnPollingMode.AutoSize = true;
            this.mRBtnPollingMode.Location = new System.Drawing.Point(39, 32);
            this.mRBtnPollingMode.Name = "mRBtnPollingMode";
            this.mRBtnPollingMode.Size = new System.Drawing.Size(104, 21);
            this.mRBtnPollingMode.TabIndex = 0;
            this.mRBtnPollingMode.TabStop = true;
            this.mRBtnPollingMode.Text = "Polling Mode";
            this.mRBtnPollingMode.UseVisualStyleBackColor = true;
            // 
            // mGroupRS48OutputSettings
            // 
            this.mGroupRS48OutputSettings.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupRS48OutputSettings.BorderColor = System.Drawing.Color.Black;
            this.mGroupRS48OutputSettings.Controls.Add(this.mComRS485StartByte);
            this.mGroupRS48OutputSettings.Controls.Add(this.mLabRS485StartByte);
            this.mGroupRS48OutputSettings.Controls.Add(this.mComRS485OutputLength);
            this.mGroupRS48OutputSettings.Controls.Add(this.mLabRS485OutputLength);
            this.mGroupRS48OutputSettings.Controls.Add(this.mRBtnRS485ForwardOutput);
            this.mGroupRS48OutputSettings.Controls.Add(this.mRBtnRS485InvertedOutput);
            this.mGroupRS48OutputSettings.ForeColor = System.Drawing.Color.Black;
            this.mGroupRS48OutputSettings.Location = new System.Drawing.Point(52, 115);
            this.mGroupRS48OutputSettings.Name = "mGroupRS48OutputSettings";
            this.mGroupRS48OutputSettings.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupRS48OutputSettings.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupRS48OutputSettings.Size = new System.Drawing.Size(460, 139);
            this.mGroupRS48OutputSettings.TabIndex = 10;
            this.mGroupRS48OutputSettings.TabStop = false;
            this.mGroupRS48OutputSettings.Text = "RS485 Output Settings";
            this.mGroupRS48OutputSettings.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupRS48OutputSettings.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupRS48OutputSettings.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mComRS485StartByte
            // 
            this.mComRS485StartByte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComRS485StartByte.FormattingEnabled = true;
            this.mComRS485StartByte.Location = new System.Drawing.Point(324, 97);
            this.mComRS485StartByte.Name = "mComRS485StartByte";
            this.mComRS485StartByte.Size = new System.Drawing.Size(90, 25);
            this.mComRS485StartByte.TabIndex = 3;
            // 
            // mLabRS485StartByte
            // 
            this.mLabRS485StartByte.Location = new System.Drawing.Point(238, 100);
            this.mLabRS485StartByte.Name = "mLabRS485StartByte";
            this.mLabRS485StartByte.Size = new System.Drawing.Size(83, 17);
            this.mLabRS485StartByte.TabIndex = 2;
            this.mLabRS485StartByte.Text = "Start Bytes";
            this.mLabRS485StartByte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mComRS485OutputLength
            // 
            this.mComRS485OutputLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComRS485OutputLength.FormattingEnabled = true;
            this.mComRS485OutputLength.Location = new System.Drawing.Point(117, 97);
            this.mComRS485OutputLength.Name = "mComRS485OutputLength";
            this.mComRS485OutputLength.Size = new System.Drawing.Size(90, 25);
            this.mComRS485OutputLength.TabIndex = 1;
            this.mComRS485OutputLength.SelectedIndexChanged += new System.EventHandler(this.mComRS485OutputLength_SelectedIndexChanged);
            // 
            // mLabRS485OutputLength
            // 
            this.mLabRS485OutputLength.Location = new System.Drawing.Point(10, 100);
            this.mLabRS485OutputLength.Name = "mLabRS485OutputLength";
            this.mLabRS485OutputLength.Size = new System.Drawing.Size(102, 17);
            this.mLabRS485OutputLength.TabIndex = 0;
            this.mLabRS485OutputLength.Text = "Output Length";
            this.mLabRS485OutputLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mRBtnRS485ForwardOutput
            // 
            this.mRBtnRS485ForwardOutput.AutoSize = true;
            this.mRBtnRS485ForwardOutput.Location = new System.Drawing.Point(41, 31);
            this.mRBtnRS485ForwardOutput.Name = "mRBtnRS485ForwardOutput";
            this.mRBtnRS485ForwardOutput.Size = new System.Drawing.Size(118, 21);
            this.mRBtnRS485ForwardOutput.TabIndex = 0;
            this.mRBtnRS485ForwardOutput.TabStop = true;
            this.mRBtnRS485ForwardOutput.Text = "Forward Output";
            this.mRBtnRS485ForwardOutput.UseVisualStyleBackColor = true;
            // 
            // mRBtnRS485InvertedOutput
            // 
            this.mRBtnRS485InvertedOutput.AutoSize = true;
            this.mRBtnRS485InvertedOutput.Location = new System.Drawing.Point(41, 62);
            this.mRBtnRS485InvertedOutput.Name = "mRBtnRS485InvertedOutput";
            this.mRBtnRS485InvertedOutput.Size = new System.Drawing.Size(118, 21);
            this.mRBtnRS485InvertedOutput.TabIndex = 0;
            this.mRBtnRS485InvertedOutput.TabStop = true;
            this.mRBtnRS485InvertedOutput.Text = "Inverted Output";
            this.mRBtnRS485InvertedOutput.UseVisualStyleBackColor = true;
            // 
            // mGroupDeviceAddress
            // 
            this.mGroupDeviceAddress.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupDeviceAddress.BorderColor = System.Drawing.Color.Black;
            this.mGroupDeviceAddress.Controls.Add(this.label8);
            this.mGroupDeviceAddress.Controls.Add(this.mTextAddress);
            this.mGroupDeviceAddress.Controls.Add(this.mLabAddress);
            this.mGroupDeviceAddress.ForeColor = System.Drawing.Color.Black;
            this.mGroupDeviceAddress.Location = new System.Drawing.Point(304, 24);
            this.mGroupDeviceAddress.Name = "mGroupDeviceAddress";
            this.mGroupDeviceAddress.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupDeviceAddress.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupDeviceAddress.Size = new System.Drawing.Size(208, 74);
            this.mGroupDeviceAddress.TabIndex = 3;
            this.mGroupDeviceAddress.TabStop = false;
            this.mGroupDeviceAddress.Text = "Device Address (0-255)";
            this.mGroupDeviceAddress.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupDeviceAddress.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupDeviceAddress.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(128, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 17);
            this.label8.TabIndex = 101;
            this.label8.Text = "（0-255）";
            // 
            // mTextAddress
            // 
            this.mTextAddress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextAddress.Location = new System.Drawing.Point(72, 31);
            this.mTextAddress.MaxLength = 3;
            this.mTextAddress.Name = "mTextAddress";
            this.mTextAddress.Size = new System.Drawing.Size(50, 23);
            this.mTextAddress.TabIndex = 100;
            this.mTextAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mLabAddress
            // 
            this.mLabAddress.Location = new System.Drawing.Point(6, 35);
            this.mLabAddress.Name = "mLabAddress";
            this.mLabAddress.Size = new System.Drawing.Size(62, 17);
            this.mLabAddress.TabIndex = 0;
            this.mLabAddress.Text = "Address";
            this.mLabAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mGroupBaudrateSettings
            // 
            this.mGroupBaudrateSettings.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupBaudrateSettings.BorderColor = System.Drawing.Color.Black;
            this.mGroupBaudrateSettings.Controls.Add(this.mComBaudrate);
            this.mGroupBaudrateSettings.Controls.Add(this.mLabBaudrate);
            this.mGroupBaudrateSettings.ForeColor = System.Drawing.Color.Black;
            this.mGroupBaudrateSettings.Location = new System.Drawing.Point(52, 24);
            this.mGroupBaudrateSettings.Name = "mGroupBaudrateSettings";
            this.mGroupBaudrateSettings.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupBaudrateSettings.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupBaudrateSettings.Size = new System.Drawing.Size(232, 74);
            this.mGroupBaudrateSettings.TabIndex = 2;
            this.mGroupBaudrateSettings.TabStop = false;
            this.mGroupBaudrateSettings.Text = "Baudrate Settings";
            this.mGroupBaudrateSettings.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupBaudrateSettings.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.mGroupBaudrateSettings.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mComBaudrate
            // 
            this.mComBaudrate.DropDownHeight = 180;
            this.mComBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComBaudrate.FormattingEnabled = true;
            this.mComBaudrate.IntegralHeight = false;
            this.mComBaudrate.Location = new System.Drawing.Point(117, 32);
            this.mComBaudrate.Name = "mComBaudrate";
            this.mComBaudrate.Size = new System.Drawing.Size(90, 25);
            this.mComBaudrate.TabIndex = 3;
            // 
            // mLabBaudrate
            // 
            this.mLabBaudrate.Location = new System.Drawing.Point(35, 35);
            this.mLabBaudrate.Name = "mLabBaudrate";
            this.mLabBaudrate.Size = new System.Drawing.Size(77, 17);
            this.mLabBaudrate.TabIndex = 2;
            this.mLabBaudrate.Text = "Baudrate";
            this.mLabBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // page_AIO
            // 
            this.page_AIO.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.page_AIO.Controls.Add(this.tb_AIO);
            this.page_AIO.Location = new System.Drawing.Point(4, 26);
            this.page_AIO.Name = "page_AIO";
            this.page_AIO.Size = new System.Drawing.Size(1029, 370);
            this.page_AIO.TabIndex = 5;
            this.page_AIO.Text = "AIO";
            // 
            // tb_AIO
            // 
            this.tb_AIO.Controls.Add(this.page_AIO_1);
            this.tb_AIO.Controls.Add(this.page_AIO_2);
            this.tb_AIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_AIO.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.tb_AIO.Location = new System.Drawing.Point(0, 0);
            this.tb_AIO.Name = "tb_AIO";
            this.tb_AIO.SelectedIndex = 0;
            this.tb_AIO.Size = new System.Drawing.Size(1029, 370);
            this.tb_AIO.TabIndex = 85;
            // 
            // page_AIO_1
            // 
            this.page_AIO_1.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.page_AIO_1.Controls.Add(this.gb_AIO_VerifyParam);
            this.page_AIO_1.Controls.Add(this.gp_clear_record);
            this.page_AIO_1.Controls.Add(this.gp_query_record_count);
            this.page_AIO_1.Controls.Add(this.gp_export_log);
            this.page_AIO_1.Controls.Add(this.gp_queryLog);
            this.page_AIO_1.Controls.Add(this.gp_openDoor);
            this.page_AIO_1.Controls.Add(this.gp_bluetoothMode);
            this.page_AIO_1.Controls.Add(this.gp_openDoorTime);
            this.page_AIO_1.Location = new System.Drawing.Point(4, 25);
            this.page_AIO_1.Name = "page_AIO_1";
            this.page_AIO_1.Padding = new System.Windows.Forms.Padding(3);
            this.page_AIO_1.Size = new System.Drawing.Size(1021, 341);
            this.page_AIO_1.TabIndex = 0;
            this.page_AIO_1.Text = "参数设置";
            // 
            // gb_AIO_VerifyParam
            // 
            this.gb_AIO_VerifyParam.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_AIO_VerifyParam.BorderColor = System.Drawing.Color.Black;
            this.gb_AIO_VerifyParam.Controls.Add(this.panel2);
            this.gb_AIO_VerifyParam.Controls.Add(this.cb_AIO_Length);
            this.gb_AIO_VerifyParam.Controls.Add(this.lab_AIO_Length);
            this.gb_AIO_VerifyParam.Controls.Add(this.rb_AIO_F);
            this.gb_AIO_VerifyParam.Controls.Add(this.rb_AIO_I);
            this.gb_AIO_VerifyParam.Controls.Add(this.cb_AIO_StartByte);
            this.gb_AIO_VerifyParam.Controls.Add(this.lab_AIO_StartByte);
            this.gb_AIO_VerifyParam.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gb_AIO_VerifyParam.ForeColor = System.Drawing.Color.Black;
            this.gb_AIO_VerifyParam.Location = new System.Drawing.Point(773, 6);
            this.gb_AIO_VerifyParam.Name = "gb_AIO_VerifyParam";
            this.gb_AIO_VerifyParam.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_AIO_VerifyParam.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_AIO_VerifyParam.Size = new System.Drawing.Size(220, 227);
            this.gb_AIO_VerifyParam.TabIndex = 101;
            this.gb_AIO_VerifyParam.TabStop = false;
            this.gb_AIO_VerifyParam.Text = "Verify Users Options";
            this.gb_AIO_VerifyParam.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_AIO_VerifyParam.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gb_AIO_VerifyParam.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DarkGray;
            this.panel2.Location = new System.Drawing.Point(24, 102);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(180, 1);
            this.panel2.TabIndex = 90;
            // 
            // cb_AIO_Length
            // 
            this.cb_AIO_Length.DropDownHeight = 180;
            this.cb_AIO_Length.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_AIO_Length.FormattingEnabled = true;
            this.cb_AIO_Length.IntegralHeight = false;
            this.cb_AIO_Length.Location = new System.Drawing.Point(92, 171);
            this.cb_AIO_Length.Name = "cb_AIO_Length";
            this.cb_AIO_Length.Size = new System.Drawing.Size(112, 25);
            this.cb_AIO_Length.TabIndex = 88;
            // 
            // lab_AIO_Length
            // 
            this.lab_AIO_Length.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_AIO_Length.ForeColor = System.Drawing.Color.Black;
            this.lab_AIO_Length.Location = new System.Drawing.Point(10, 172);
            this.lab_AIO_Length.Name = "lab_AIO_Length";
            this.lab_AIO_Length.Size = new System.Drawing.Size(78, 21);
            this.lab_AIO_Length.TabIndex = 89;
            this.lab_AIO_Length.Text = "Length";
            this.lab_AIO_Length.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rb_AIO_F
            // 
            this.rb_AIO_F.AutoSize = true;
            this.rb_AIO_F.Checked = true;
            this.rb_AIO_F.Location = new System.Drawing.Point(46, 35);
            this.rb_AIO_F.Name = "rb_AIO_F";
            this.rb_AIO_F.Size = new System.Drawing.Size(118, 21);
            this.rb_AIO_F.TabIndex = 86;
            this.rb_AIO_F.TabStop = true;
            this.rb_AIO_F.Text = "Forward Output";
            this.rb_AIO_F.UseVisualStyleBackColor = true;
            // 
            // rb_AIO_I
            // 
            this.rb_AIO_I.AutoSize = true;
            this.rb_AIO_I.Location = new System.Drawing.Point(46, 67);
            this.rb_AIO_I.Name = "rb_AIO_I";
            this.rb_AIO_I.Size = new System.Drawing.Size(118, 21);
            this.rb_AIO_I.TabIndex = 87;
            this.rb_AIO_I.Text = "Inverted Output";
            this.rb_AIO_I.UseVisualStyleBackColor = true;
            // 
            // cb_AIO_StartByte
            // 
            this.cb_AIO_StartByte.DropDownHeight = 180;
            this.cb_AIO_StartByte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_AIO_StartByte.FormattingEnabled = true;
            this.cb_AIO_StartByte.IntegralHeight = false;
            this.cb_AIO_StartByte.Location = new System.Drawing.Point(92, 130);
            this.cb_AIO_StartByte.Name = "cb_AIO_StartByte";
            this.cb_AIO_StartByte.Size = new System.Drawing.Size(112, 25);
            this.cb_AIO_StartByte.TabIndex = 82;
            this.cb_AIO_StartByte.SelectedIndexChanged += new System.EventHandler(this.cb_AIO_StartByte_SelectedIndexChanged);
            // 
            // lab_AIO_StartByte
            // 
            this.lab_AIO_StartByte.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_AIO_StartByte.ForeColor = System.Drawing.Color.Black;
            this.lab_AIO_StartByte.Location = new System.Drawing.Point(10, 131);
            this.lab_AIO_StartByte.Name = "lab_AIO_StartByte";
            this.lab_AIO_StartByte.Size = new System.Drawing.Size(78, 21);
            this.lab_AIO_StartByte.TabIndex = 85;
            this.lab_AIO_StartByte.Text = "Start Byte";
            this.lab_AIO_StartByte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gp_clear_record
            // 
            this.gp_clear_record.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_clear_record.BorderColor = System.Drawing.Color.Black;
            this.gp_clear_record.Controls.Add(this.btn_clear_record);
            this.gp_clear_record.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_clear_record.ForeColor = System.Drawing.Color.Black;
            this.gp_clear_record.Location = new System.Drawing.Point(340, 243);
            this.gp_clear_record.Name = "gp_clear_record";
            this.gp_clear_record.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_clear_record.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_clear_record.Size = new System.Drawing.Size(200, 70);
            this.gp_clear_record.TabIndex = 100;
            this.gp_clear_record.TabStop = false;
            this.gp_clear_record.Text = "Clear Record";
            this.gp_clear_record.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_clear_record.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_clear_record.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // btn_clear_record
            // 
            this.btn_clear_record.BackColor = System.Drawing.Color.Transparent;
            this.btn_clear_record.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_clear_record.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_clear_record.DownBack")));
            this.btn_clear_record.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_clear_record.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_clear_record.ForeColor = System.Drawing.Color.Black;
            this.btn_clear_record.Location = new System.Drawing.Point(53, 29);
            this.btn_clear_record.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_clear_record.MouseBack")));
            this.btn_clear_record.Name = "btn_clear_record";
            this.btn_clear_record.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_clear_record.NormlBack")));
            this.btn_clear_record.Size = new System.Drawing.Size(93, 24);
            this.btn_clear_record.TabIndex = 67;
            this.btn_clear_record.Text = "清除开门记录";
            this.btn_clear_record.UseVisualStyleBackColor = false;
            this.btn_clear_record.Click += new System.EventHandler(this.btn_clear_record_Click);
            // 
            // gp_query_record_count
            // 
            this.gp_query_record_count.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_query_record_count.BorderColor = System.Drawing.Color.Black;
            this.gp_query_record_count.Controls.Add(this.txt_query_record_count);
            this.gp_query_record_count.Controls.Add(this.btn_query_record_count);
            this.gp_query_record_count.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_query_record_count.ForeColor = System.Drawing.Color.Black;
            this.gp_query_record_count.Location = new System.Drawing.Point(340, 163);
            this.gp_query_record_count.Name = "gp_query_record_count";
            this.gp_query_record_count.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_query_record_count.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_query_record_count.Size = new System.Drawing.Size(411, 70);
            this.gp_query_record_count.TabIndex = 99;
            this.gp_query_record_count.TabStop = false;
            this.gp_query_record_count.Text = "Query Record Count";
            this.gp_query_record_count.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_query_record_count.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_query_record_count.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_query_record_count
            // 
            this.txt_query_record_count.Location = new System.Drawing.Point(80, 31);
            this.txt_query_record_count.MaxLength = 16;
            this.txt_query_record_count.Name = "txt_query_record_count";
            this.txt_query_record_count.ReadOnly = true;
            this.txt_query_record_count.Size = new System.Drawing.Size(139, 23);
            this.txt_query_record_count.TabIndex = 72;
            // 
            // btn_query_record_count
            // 
            this.btn_query_record_count.BackColor = System.Drawing.Color.Transparent;
            this.btn_query_record_count.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_query_record_count.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_query_record_count.DownBack")));
            this.btn_query_record_count.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_query_record_count.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_query_record_count.ForeColor = System.Drawing.Color.Black;
            this.btn_query_record_count.Location = new System.Drawing.Point(230, 30);
            this.btn_query_record_count.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_query_record_count.MouseBack")));
            this.btn_query_record_count.Name = "btn_query_record_count";
            this.btn_query_record_count.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_query_record_count.NormlBack")));
            this.btn_query_record_count.Size = new System.Drawing.Size(116, 24);
            this.btn_query_record_count.TabIndex = 67;
            this.btn_query_record_count.Text = "查询开门记录总数";
            this.btn_query_record_count.UseVisualStyleBackColor = false;
            this.btn_query_record_count.Click += new System.EventHandler(this.btn_query_record_count_Click);
            // 
            // gp_export_log
            // 
            this.gp_export_log.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_export_log.BorderColor = System.Drawing.Color.Black;
            this.gp_export_log.Controls.Add(this.btn_exportLog);
            this.gp_export_log.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_export_log.ForeColor = System.Drawing.Color.Black;
            this.gp_export_log.Location = new System.Drawing.Point(551, 243);
            this.gp_export_log.Name = "gp_export_log";
            this.gp_export_log.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_export_log.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_export_log.Size = new System.Drawing.Size(200, 70);
            this.gp_export_log.TabIndex = 98;
            this.gp_export_log.TabStop = false;
            this.gp_export_log.Text = "Export Record";
            this.gp_export_log.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_export_log.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_export_log.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // btn_exportLog
            // 
            this.btn_exportLog.BackColor = System.Drawing.Color.Transparent;
            this.btn_exportLog.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_exportLog.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_exportLog.DownBack")));
            this.btn_exportLog.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_exportLog.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_exportLog.ForeColor = System.Drawing.Color.Black;
            this.btn_exportLog.Location = new System.Drawing.Point(55, 29);
            this.btn_exportLog.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_exportLog.MouseBack")));
            this.btn_exportLog.Name = "btn_exportLog";
            this.btn_exportLog.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_exportLog.NormlBack")));
            this.btn_exportLog.Size = new System.Drawing.Size(88, 24);
            this.btn_exportLog.TabIndex = 67;
            this.btn_exportLog.Text = "导出开门记录";
            this.btn_exportLog.UseVisualStyleBackColor = false;
            this.btn_exportLog.Click += new System.EventHandler(this.btn_exportLog_Click);
            // 
            // gp_queryLog
            // 
            this.gp_queryLog.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_queryLog.BorderColor = System.Drawing.Color.Black;
            this.gp_queryLog.Controls.Add(this.lab_query_log_count);
            this.gp_queryLog.Controls.Add(this.lab_query_log_offset);
            this.gp_queryLog.Controls.Add(this.txt_OpenDoorLog);
            this.gp_queryLog.Controls.Add(this.txt_offset_OpenDoorLog);
            this.gp_queryLog.Controls.Add(this.txt_count_OpenDoorLog);
            this.gp_queryLog.Controls.Add(this.btn_queryLog);
            this.gp_queryLog.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_queryLog.ForeColor = System.Drawing.Color.Black;
            this.gp_queryLog.Location = new System.Drawing.Point(337, 6);
            this.gp_queryLog.Name = "gp_queryLog";
            this.gp_queryLog.RectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_queryLog.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_queryLog.Size = new System.Drawing.Size(411, 148);
            this.gp_queryLog.TabIndex = 97;
            this.gp_queryLog.TabStop = false;
            this.gp_queryLog.Text = "Query Record";
            this.gp_queryLog.TitleBorderColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_queryLog.TitleRectBackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_queryLog.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // lab_query_log_count
            // 
            this.lab_query_log_count.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_query_log_count.ForeColor = System.Drawing.Color.Black;
            this.lab_query_log_count.Location = new System.Drawing.Point(282, 69);
            this.lab_query_log_count.Name = "lab_query_log_count";
            this.lab_query_log_count.Size = new System.Drawing.Size(50, 21);
            this.lab_query_log_count.TabIndex = 83;
            this.lab_query_log_count.Text = "Count";
            this.lab_query_log_count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_query_log_offset
            // 
            this.lab_query_log_offset.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_query_log_offset.ForeColor = System.Drawing.Color.Black;
            this.lab_query_log_offset.Location = new System.Drawing.Point(282, 41);
            this.lab_query_log_offset.Name = "lab_query_log_offset";
            this.lab_query_log_offset.Size = new System.Drawing.Size(50, 21);
            this.lab_query_log_offset.TabIndex = 82;
            this.lab_query_log_offset.Text = "Offset";
            this.lab_query_log_offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_OpenDoorLog
            // 
            this.txt_OpenDoorLog.Location = new System.Drawing.Point(20, 23);
            this.txt_OpenDoorLog.Multiline = true;
            this.txt_OpenDoorLog.Name = "txt_OpenDoorLog";
            this.txt_OpenDoorLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_OpenDoorLog.Size = new System.Drawing.Size(252, 112);
            this.txt_OpenDoorLog.TabIndex = 78;
            // 
            // txt_offset_OpenDoorLog
            // 
            this.txt_offset_OpenDoorLog.Location = new System.Drawing.Point(337, 39);
            this.txt_offset_OpenDoorLog.Name = "txt_offset_OpenDoorLog";
            this.txt_offset_OpenDoorLog.Size = new System.Drawing.Size(58, 23);
            this.txt_offset_OpenDoorLog.TabIndex = 79;
            this.txt_offset_OpenDoorLog.Text = "0";
            // 
            // txt_count_OpenDoorLog
            // 
            this.txt_count_OpenDoorLog.Location = new System.Drawing.Point(336, 70);
            this.txt_count_OpenDoorLog.Name = "txt_count_OpenDoorLog";
            this.txt_count_OpenDoorLog.Size = new System.Drawing.Size(58, 23);
            this.txt_count_OpenDoorLog.TabIndex = 80;
            this.txt_count_OpenDoorLog.Text = "20";
            // 
            // btn_queryLog
            // 
            this.btn_queryLog.BackColor = System.Drawing.Color.Transparent;
            this.btn_queryLog.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_queryLog.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_queryLog.DownBack")));
            this.btn_queryLog.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_queryLog.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_queryLog.ForeColor = System.Drawing.Color.Black;
            this.btn_queryLog.Location = new System.Drawing.Point(299, 105);
            this.btn_queryLog.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_queryLog.MouseBack")));
            this.btn_queryLog.Name = "btn_queryLog";
            this.btn_queryLog.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_queryLog.NormlBack")));
            this.btn_queryLog.Size = new System.Drawing.Size(96, 24);
            this.btn_queryLog.TabIndex = 69;
            this.btn_queryLog.Text = "查询开门记录";
            this.btn_queryLog.UseVisualStyleBackColor = false;
            this.btn_queryLog.Click += new System.EventHandler(this.btn_queryLog_Click);
            // 
            // gp_openDoor
            // 
            this.gp_openDoor.BackColor = System.Drawing.Color.FromArgb(214, 234, 255);
            this.gp_openDoor.BorderColor = System.Drawing.Color.Black;
        }
    }
}
