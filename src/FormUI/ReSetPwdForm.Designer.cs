namespace MI610ThirdEdition.FormUI
{
    partial class ReSetPwdForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReSetPwdForm));
            this.gb_ChangeInfo = new CCWin.SkinControl.SkinGroupBox();
            this.gb_rs485 = new CCWin.SkinControl.SkinGroupBox();
            this.cb_rs485_baudrate = new System.Windows.Forms.ComboBox();
            this.cb_rs485_port = new System.Windows.Forms.ComboBox();
            this.lab_rs485_baudrate = new System.Windows.Forms.Label();
            this.lab_rs485_port = new System.Windows.Forms.Label();
            this.gb_TCP = new CCWin.SkinControl.SkinGroupBox();
            this.lab_TCP_port = new System.Windows.Forms.Label();
            this.lab_TCP_ip = new System.Windows.Forms.Label();
            this.txt_TCP_port = new System.Windows.Forms.TextBox();
            this.cb_TCP_ip = new System.Windows.Forms.ComboBox();
            this.gb_usb = new CCWin.SkinControl.SkinGroupBox();
            this.lab_USB = new System.Windows.Forms.Label();
            this.txt_usb = new System.Windows.Forms.TextBox();
            this.cb_connect_type = new System.Windows.Forms.ComboBox();
            this.lab_connect_type = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_connect = new CCWin.SkinControl.SkinButton();
            this.btn_Cancel = new CCWin.SkinControl.SkinButton();
            this.txt_newPwd = new System.Windows.Forms.TextBox();
            this.lab_newPwd = new System.Windows.Forms.Label();
            this.btn_changeKey = new CCWin.SkinControl.SkinButton();
            this.txt_newAccount = new System.Windows.Forms.TextBox();
            this.lab_newAccount = new System.Windows.Forms.Label();
            this.mLabStatus = new System.Windows.Forms.Label();
            this.gb_ChangeInfo.SuspendLayout();
            this.gb_rs485.SuspendLayout();
            this.gb_TCP.SuspendLayout();
            this.gb_usb.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_ChangeInfo
            // 
            this.gb_ChangeInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_ChangeInfo.BorderColor = System.Drawing.Color.Black;
            this.gb_ChangeInfo.Controls.Add(this.gb_TCP);
            this.gb_ChangeInfo.Controls.Add(this.gb_rs485);
            this.gb_ChangeInfo.Controls.Add(this.gb_usb);
            this.gb_ChangeInfo.Controls.Add(this.cb_connect_type);
            this.gb_ChangeInfo.Controls.Add(this.lab_connect_type);
            this.gb_ChangeInfo.Controls.Add(this.panel1);
            this.gb_ChangeInfo.Controls.Add(this.btn_connect);
            this.gb_ChangeInfo.Controls.Add(this.btn_Cancel);
            this.gb_ChangeInfo.Controls.Add(this.txt_newPwd);
            this.gb_ChangeInfo.Controls.Add(this.lab_newPwd);
            this.gb_ChangeInfo.Controls.Add(this.btn_changeKey);
            this.gb_ChangeInfo.Controls.Add(this.txt_newAccount);
            this.gb_ChangeInfo.Controls.Add(this.lab_newAccount);
            this.gb_ChangeInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gb_ChangeInfo.ForeColor = System.Drawing.Color.Black;
            this.gb_ChangeInfo.Location = new System.Drawing.Point(24, 12);
            this.gb_ChangeInfo.Name = "gb_ChangeInfo";
            this.gb_ChangeInfo.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_ChangeInfo.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_ChangeInfo.Size = new System.Drawing.Size(437, 309);
            this.gb_ChangeInfo.TabIndex = 89;
            this.gb_ChangeInfo.TabStop = false;
            this.gb_ChangeInfo.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_ChangeInfo.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_ChangeInfo.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // gb_rs485
            // 
            this.gb_rs485.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_rs485.BorderColor = System.Drawing.Color.Black;
            this.gb_rs485.Controls.Add(this.cb_rs485_baudrate);
            this.gb_rs485.Controls.Add(this.cb_rs485_port);
            this.gb_rs485.Controls.Add(this.lab_rs485_baudrate);
            this.gb_rs485.Controls.Add(this.lab_rs485_port);
            this.gb_rs485.ForeColor = System.Drawing.Color.Black;
            this.gb_rs485.Location = new System.Drawing.Point(47, 76);
            this.gb_rs485.Name = "gb_rs485";
            this.gb_rs485.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_rs485.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_rs485.Size = new System.Drawing.Size(302, 86);
            this.gb_rs485.TabIndex = 92;
            this.gb_rs485.TabStop = false;
            this.gb_rs485.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_rs485.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_rs485.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // cb_rs485_baudrate
            // 
            this.cb_rs485_baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_rs485_baudrate.FormattingEnabled = true;
            this.cb_rs485_baudrate.Location = new System.Drawing.Point(95, 52);
            this.cb_rs485_baudrate.Name = "cb_rs485_baudrate";
            this.cb_rs485_baudrate.Size = new System.Drawing.Size(187, 25);
            this.cb_rs485_baudrate.TabIndex = 9;
            // 
            // cb_rs485_port
            // 
            this.cb_rs485_port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_rs485_port.FormattingEnabled = true;
            this.cb_rs485_port.Location = new System.Drawing.Point(95, 20);
            this.cb_rs485_port.Name = "cb_rs485_port";
            this.cb_rs485_port.Size = new System.Drawing.Size(187, 25);
            this.cb_rs485_port.TabIndex = 10;
            this.cb_rs485_port.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cb_rs485_port_MouseClick);
            // 
            // lab_rs485_baudrate
            // 
            this.lab_rs485_baudrate.ForeColor = System.Drawing.Color.Black;
            this.lab_rs485_baudrate.Location = new System.Drawing.Point(16, 56);
            this.lab_rs485_baudrate.Name = "lab_rs485_baudrate";
            this.lab_rs485_baudrate.Size = new System.Drawing.Size(74, 17);
            this.lab_rs485_baudrate.TabIndex = 7;
            this.lab_rs485_baudrate.Text = "Baudrate";
            this.lab_rs485_baudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_rs485_port
            // 
            this.lab_rs485_port.ForeColor = System.Drawing.Color.Black;
            this.lab_rs485_port.Location = new System.Drawing.Point(16, 25);
            this.lab_rs485_port.Name = "lab_rs485_port";
            this.lab_rs485_port.Size = new System.Drawing.Size(74, 17);
            this.lab_rs485_port.TabIndex = 8;
            this.lab_rs485_port.Text = "Port";
            this.lab_rs485_port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gb_TCP
            // 
            this.gb_TCP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_TCP.BorderColor = System.Drawing.Color.Black;
            this.gb_TCP.Controls.Add(this.lab_TCP_port);
            this.gb_TCP.Controls.Add(this.lab_TCP_ip);
            this.gb_TCP.Controls.Add(this.txt_TCP_port);
            this.gb_TCP.Controls.Add(this.cb_TCP_ip);
            this.gb_TCP.ForeColor = System.Drawing.Color.Black;
            this.gb_TCP.Location = new System.Drawing.Point(24, 91);
            this.gb_TCP.Name = "gb_TCP";
            this.gb_TCP.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_TCP.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_TCP.Size = new System.Drawing.Size(302, 86);
            this.gb_TCP.TabIndex = 91;
            this.gb_TCP.TabStop = false;
            this.gb_TCP.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_TCP.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_TCP.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // lab_TCP_port
            // 
            this.lab_TCP_port.Location = new System.Drawing.Point(11, 58);
            this.lab_TCP_port.Name = "lab_TCP_port";
            this.lab_TCP_port.Size = new System.Drawing.Size(87, 20);
            this.lab_TCP_port.TabIndex = 2;
            this.lab_TCP_port.Text = "设备端口";
            this.lab_TCP_port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_TCP_ip
            // 
            this.lab_TCP_ip.Location = new System.Drawing.Point(11, 25);
            this.lab_TCP_ip.Name = "lab_TCP_ip";
            this.lab_TCP_ip.Size = new System.Drawing.Size(87, 22);
            this.lab_TCP_ip.TabIndex = 2;
            this.lab_TCP_ip.Text = "设备IP";
            this.lab_TCP_ip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_TCP_port
            // 
            this.txt_TCP_port.Location = new System.Drawing.Point(105, 55);
            this.txt_TCP_port.MaxLength = 5;
            this.txt_TCP_port.Name = "txt_TCP_port";
            this.txt_TCP_port.Size = new System.Drawing.Size(177, 23);
            this.txt_TCP_port.TabIndex = 1;
            this.txt_TCP_port.Text = "27001";
            this.txt_TCP_port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_TCP_ip
            // 
            this.cb_TCP_ip.FormattingEnabled = true;
            this.cb_TCP_ip.Location = new System.Drawing.Point(105, 22);
            this.cb_TCP_ip.Name = "cb_TCP_ip";
            this.cb_TCP_ip.Size = new System.Drawing.Size(177, 25);
            this.cb_TCP_ip.TabIndex = 0;
            this.cb_TCP_ip.Text = "192.168.1.1";
            // 
            // gb_usb
            // 
            this.gb_usb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_usb.BorderColor = System.Drawing.Color.Black;
            this.gb_usb.Controls.Add(this.lab_USB);
            this.gb_usb.Controls.Add(this.txt_usb);
            this.gb_usb.ForeColor = System.Drawing.Color.Black;
            this.gb_usb.Location = new System.Drawing.Point(66, 60);
            this.gb_usb.Name = "gb_usb";
            this.gb_usb.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_usb.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_usb.Size = new System.Drawing.Size(302, 86);
            this.gb_usb.TabIndex = 93;
            this.gb_usb.TabStop = false;
            this.gb_usb.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_usb.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_usb.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // lab_USB
            // 
            this.lab_USB.Location = new System.Drawing.Point(41, 40);
            this.lab_USB.Name = "lab_USB";
            this.lab_USB.Size = new System.Drawing.Size(49, 17);
            this.lab_USB.TabIndex = 2;
            this.lab_USB.Text = "USB";
            this.lab_USB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_usb
            // 
            this.txt_usb.Location = new System.Drawing.Point(95, 37);
            this.txt_usb.Name = "txt_usb";
            this.txt_usb.ReadOnly = true;
            this.txt_usb.Size = new System.Drawing.Size(116, 23);
            this.txt_usb.TabIndex = 1;
            this.txt_usb.Text = "USB";
            this.txt_usb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_connect_type
            // 
            this.cb_connect_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_connect_type.FormattingEnabled = true;
            this.cb_connect_type.Location = new System.Drawing.Point(129, 22);
            this.cb_connect_type.Name = "cb_connect_type";
            this.cb_connect_type.Size = new System.Drawing.Size(120, 25);
            this.cb_connect_type.TabIndex = 112;
            this.cb_connect_type.SelectedIndexChanged += new System.EventHandler(this.cb_connect_type_SelectedIndexChanged);
            // 
            // lab_connect_type
            // 
            this.lab_connect_type.ForeColor = System.Drawing.Color.Black;
            this.lab_connect_type.Location = new System.Drawing.Point(33, 25);
            this.lab_connect_type.Name = "lab_connect_type";
            this.lab_connect_type.Size = new System.Drawing.Size(90, 19);
            this.lab_connect_type.TabIndex = 111;
            this.lab_connect_type.Text = "Port";
            this.lab_connect_type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Location = new System.Drawing.Point(33, 179);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(371, 1);
            this.panel1.TabIndex = 110;
            // 
            // btn_connect
            // 
            this.btn_connect.BackColor = System.Drawing.Color.Transparent;
            this.btn_connect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_connect.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_connect.DownBack")));
            this.btn_connect.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_connect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_connect.ForeColor = System.Drawing.Color.Black;
            this.btn_connect.Location = new System.Drawing.Point(262, 21);
            this.btn_connect.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_connect.MouseBack")));
            this.btn_connect.Name = "btn_connect";
            this.btn_connect.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_connect.NormlBack")));
            this.btn_connect.Size = new System.Drawing.Size(73, 24);
            this.btn_connect.TabIndex = 107;
            this.btn_connect.Text = "修改";
            this.btn_connect.UseVisualStyleBackColor = false;
            this.btn_connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_Cancel.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.DownBack")));
            this.btn_Cancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_Cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cancel.Location = new System.Drawing.Point(240, 265);
            this.btn_Cancel.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.MouseBack")));
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.NormlBack")));
            this.btn_Cancel.Size = new System.Drawing.Size(82, 24);
            this.btn_Cancel.TabIndex = 109;
            this.btn_Cancel.Text = "修改";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // txt_newPwd
            // 
            this.txt_newPwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_newPwd.ForeColor = System.Drawing.Color.Black;
            this.txt_newPwd.Location = new System.Drawing.Point(134, 221);
            this.txt_newPwd.MaxLength = 16;
            this.txt_newPwd.Name = "txt_newPwd";
            this.txt_newPwd.Size = new System.Drawing.Size(192, 23);
            this.txt_newPwd.TabIndex = 108;
            this.txt_newPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_newPwd
            // 
            this.lab_newPwd.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lab_newPwd.ForeColor = System.Drawing.Color.Black;
            this.lab_newPwd.Location = new System.Drawing.Point(35, 219);
            this.lab_newPwd.Name = "lab_newPwd";
            this.lab_newPwd.Size = new System.Drawing.Size(90, 24);
            this.lab_newPwd.TabIndex = 107;
            this.lab_newPwd.Text = "新密码";
            this.lab_newPwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_changeKey
            // 
            this.btn_changeKey.BackColor = System.Drawing.Color.Transparent;
            this.btn_changeKey.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_changeKey.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_changeKey.DownBack")));
            this.btn_changeKey.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_changeKey.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_changeKey.ForeColor = System.Drawing.Color.Black;
            this.btn_changeKey.Location = new System.Drawing.Point(99, 265);
            this.btn_changeKey.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_changeKey.MouseBack")));
            this.btn_changeKey.Name = "btn_changeKey";
            this.btn_changeKey.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_changeKey.NormlBack")));
            this.btn_changeKey.Size = new System.Drawing.Size(82, 24);
            this.btn_changeKey.TabIndex = 106;
            this.btn_changeKey.Text = "修改";
            this.btn_changeKey.UseVisualStyleBackColor = false;
            this.btn_changeKey.Click += new System.EventHandler(this.btn_changeKey_Click);
            // 
            // txt_newAccount
            // 
            this.txt_newAccount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_newAccount.ForeColor = System.Drawing.Color.Black;
            this.txt_newAccount.Location = new System.Drawing.Point(134, 188);
            this.txt_newAccount.MaxLength = 16;
            this.txt_newAccount.Name = "txt_newAccount";
            this.txt_newAccount.Size = new System.Drawing.Size(192, 23);
            this.txt_newAccount.TabIndex = 105;
            this.txt_newAccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_newAccount
            // 
            this.lab_newAccount.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lab_newAccount.ForeColor = System.Drawing.Color.Black;
            this.lab_newAccount.Location = new System.Drawing.Point(35, 187);
            this.lab_newAccount.Name = "lab_newAccount";
            this.lab_newAccount.Size = new System.Drawing.Size(90, 24);
            this.lab_newAccount.TabIndex = 40;
            this.lab_newAccount.Text = "新用户名";
            this.lab_newAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLabStatus
            // 
            this.mLabStatus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabStatus.ForeColor = System.Drawing.Color.Black;
            this.mLabStatus.Location = new System.Drawing.Point(57, 324);
            this.mLabStatus.Name = "mLabStatus";
            this.mLabStatus.Size = new System.Drawing.Size(350, 28);
            this.mLabStatus.TabIndex = 90;
            this.mLabStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ReSetPwdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(490, 360);
            this.Controls.Add(this.mLabStatus);
            this.Controls.Add(this.gb_ChangeInfo);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReSetPwdForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LanguageForm";
            this.Load += new System.EventHandler(this.ReSetPwdForm_Load);
            this.gb_ChangeInfo.ResumeLayout(false);
            this.gb_ChangeInfo.PerformLayout();
            this.gb_rs485.ResumeLayout(false);
            this.gb_TCP.ResumeLayout(false);
            this.gb_TCP.PerformLayout();
            this.gb_usb.ResumeLayout(false);
            this.gb_usb.PerformLayout();
            this.ResumeLayout(false);

        }

        private CCWin.SkinControl.SkinGroupBox gb_ChangeInfo;
        private CCWin.SkinControl.SkinButton btn_Cancel;
        private System.Windows.Forms.TextBox txt_newPwd;
        private System.Windows.Forms.Label lab_newPwd;
        private CCWin.SkinControl.SkinButton btn_changeKey;
        private System.Windows.Forms.TextBox txt_newAccount;
        private System.Windows.Forms.Label lab_newAccount;
        private System.Windows.Forms.Label mLabStatus;
        private CCWin.SkinControl.SkinButton btn_connect;
        private System.Windows.Forms.Panel panel1;
        private CCWin.SkinControl.SkinGroupBox gb_usb;
        private System.Windows.Forms.Label lab_USB;
        private System.Windows.Forms.TextBox txt_usb;
        private CCWin.SkinControl.SkinGroupBox gb_rs485;
        private System.Windows.Forms.ComboBox cb_rs485_baudrate;
        private System.Windows.Forms.ComboBox cb_rs485_port;
        private System.Windows.Forms.Label lab_rs485_baudrate;
        private System.Windows.Forms.Label lab_rs485_port;
        private CCWin.SkinControl.SkinGroupBox gb_TCP;
        private System.Windows.Forms.Label lab_TCP_port;
        private System.Windows.Forms.Label lab_TCP_ip;
        private System.Windows.Forms.TextBox txt_TCP_port;
        private System.Windows.Forms.ComboBox cb_TCP_ip;
        private System.Windows.Forms.ComboBox cb_connect_type;
        private System.Windows.Forms.Label lab_connect_type;
    }
}
