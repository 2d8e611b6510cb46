namespace MI610ThirdEdition
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeAccessControlLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.gp_openDoor.Controls.Add(this.txt_openDoor);
            this.gp_openDoor.Controls.Add(this.btn_open);
            this.gp_openDoor.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_openDoor.ForeColor = System.Drawing.Color.Black;
            this.gp_openDoor.Location = new System.Drawing.Point(31, 6);
            this.gp_openDoor.Name = "gp_openDoor";
            this.gp_openDoor.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_openDoor.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_openDoor.Size = new System.Drawing.Size(285, 70);
            this.gp_openDoor.TabIndex = 90;
            this.gp_openDoor.TabStop = false;
            this.gp_openDoor.Text = "Open Door";
            this.gp_openDoor.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_openDoor.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_openDoor.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_openDoor
            // 
            this.txt_openDoor.Location = new System.Drawing.Point(23, 34);
            this.txt_openDoor.MaxLength = 16;
            this.txt_openDoor.Name = "txt_openDoor";
            this.txt_openDoor.Size = new System.Drawing.Size(132, 23);
            this.txt_openDoor.TabIndex = 70;
            // 
            // btn_open
            // 
            this.btn_open.BackColor = System.Drawing.Color.Transparent;
            this.btn_open.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_open.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_open.DownBack")));
            this.btn_open.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_open.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_open.ForeColor = System.Drawing.Color.Black;
            this.btn_open.Location = new System.Drawing.Point(166, 33);
            this.btn_open.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_open.MouseBack")));
            this.btn_open.Name = "btn_open";
            this.btn_open.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_open.NormlBack")));
            this.btn_open.Size = new System.Drawing.Size(88, 24);
            this.btn_open.TabIndex = 71;
            this.btn_open.Text = "开锁";
            this.btn_open.UseVisualStyleBackColor = false;
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            // 
            // gp_bluetoothMode
            // 
            this.gp_bluetoothMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_bluetoothMode.BorderColor = System.Drawing.Color.Black;
            this.gp_bluetoothMode.Controls.Add(this.cb_bluetoothMode);
            this.gp_bluetoothMode.Controls.Add(this.lab_bluetoothMode);
            this.gp_bluetoothMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_bluetoothMode.ForeColor = System.Drawing.Color.Black;
            this.gp_bluetoothMode.Location = new System.Drawing.Point(31, 163);
            this.gp_bluetoothMode.Name = "gp_bluetoothMode";
            this.gp_bluetoothMode.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_bluetoothMode.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_bluetoothMode.Size = new System.Drawing.Size(285, 70);
            this.gp_bluetoothMode.TabIndex = 89;
            this.gp_bluetoothMode.TabStop = false;
            this.gp_bluetoothMode.Text = "Bluetooth Mode";
            this.gp_bluetoothMode.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_bluetoothMode.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_bluetoothMode.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_bluetoothMode.Visible = false;
            // 
            // cb_bluetoothMode
            // 
            this.cb_bluetoothMode.DropDownHeight = 180;
            this.cb_bluetoothMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_bluetoothMode.FormattingEnabled = true;
            this.cb_bluetoothMode.IntegralHeight = false;
            this.cb_bluetoothMode.Location = new System.Drawing.Point(92, 32);
            this.cb_bluetoothMode.Name = "cb_bluetoothMode";
            this.cb_bluetoothMode.Size = new System.Drawing.Size(112, 25);
            this.cb_bluetoothMode.TabIndex = 82;
            // 
            // lab_bluetoothMode
            // 
            this.lab_bluetoothMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_bluetoothMode.ForeColor = System.Drawing.Color.Black;
            this.lab_bluetoothMode.Location = new System.Drawing.Point(27, 33);
            this.lab_bluetoothMode.Name = "lab_bluetoothMode";
            this.lab_bluetoothMode.Size = new System.Drawing.Size(61, 21);
            this.lab_bluetoothMode.TabIndex = 85;
            this.lab_bluetoothMode.Text = "Mode";
            this.lab_bluetoothMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gp_openDoorTime
            // 
            this.gp_openDoorTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_openDoorTime.BorderColor = System.Drawing.Color.Black;
            this.gp_openDoorTime.Controls.Add(this.txt_time);
            this.gp_openDoorTime.Controls.Add(this.lab_openDoorTime);
            this.gp_openDoorTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_openDoorTime.ForeColor = System.Drawing.Color.Black;
            this.gp_openDoorTime.Location = new System.Drawing.Point(31, 85);
            this.gp_openDoorTime.Name = "gp_openDoorTime";
            this.gp_openDoorTime.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_openDoorTime.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_openDoorTime.Size = new System.Drawing.Size(285, 70);
            this.gp_openDoorTime.TabIndex = 88;
            this.gp_openDoorTime.TabStop = false;
            this.gp_openDoorTime.Text = "Open Door Time";
            this.gp_openDoorTime.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_openDoorTime.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_openDoorTime.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_time
            // 
            this.txt_time.Location = new System.Drawing.Point(92, 34);
            this.txt_time.MaxLength = 10;
            this.txt_time.Name = "txt_time";
            this.txt_time.Size = new System.Drawing.Size(112, 23);
            this.txt_time.TabIndex = 72;
            this.txt_time.Text = "5";
            // 
            // lab_openDoorTime
            // 
            this.lab_openDoorTime.ForeColor = System.Drawing.Color.Black;
            this.lab_openDoorTime.Location = new System.Drawing.Point(34, 34);
            this.lab_openDoorTime.Name = "lab_openDoorTime";
            this.lab_openDoorTime.Size = new System.Drawing.Size(51, 21);
            this.lab_openDoorTime.TabIndex = 84;
            this.lab_openDoorTime.Text = "Time";
            this.lab_openDoorTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // page_AIO_2
            // 
            this.page_AIO_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.page_AIO_2.Controls.Add(this.gp_restart);
            this.page_AIO_2.Controls.Add(this.gp_addUser);
            this.page_AIO_2.Controls.Add(this.gp_delete_user);
            this.page_AIO_2.Controls.Add(this.gp_AIO_import_or_export);
            this.page_AIO_2.Controls.Add(this.gp_queryUsers);
            this.page_AIO_2.Controls.Add(this.gp_query_user_count);
            this.page_AIO_2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.page_AIO_2.Location = new System.Drawing.Point(4, 25);
            this.page_AIO_2.Name = "page_AIO_2";
            this.page_AIO_2.Padding = new System.Windows.Forms.Padding(3);
            this.page_AIO_2.Size = new System.Drawing.Size(1021, 341);
            this.page_AIO_2.TabIndex = 1;
            this.page_AIO_2.Text = "管理员操作";
            // 
            // gp_restart
            // 
            this.gp_restart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_restart.BorderColor = System.Drawing.Color.Black;
            this.gp_restart.Controls.Add(this.btn_restart);
            this.gp_restart.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_restart.ForeColor = System.Drawing.Color.Black;
            this.gp_restart.Location = new System.Drawing.Point(643, 232);
            this.gp_restart.Name = "gp_restart";
            this.gp_restart.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_restart.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_restart.Size = new System.Drawing.Size(191, 70);
            this.gp_restart.TabIndex = 91;
            this.gp_restart.TabStop = false;
            this.gp_restart.Text = "Restart Device";
            this.gp_restart.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_restart.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_restart.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // btn_restart
            // 
            this.btn_restart.BackColor = System.Drawing.Color.Transparent;
            this.btn_restart.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_restart.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_restart.DownBack")));
            this.btn_restart.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_restart.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_restart.ForeColor = System.Drawing.Color.Black;
            this.btn_restart.Location = new System.Drawing.Point(55, 26);
            this.btn_restart.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_restart.MouseBack")));
            this.btn_restart.Name = "btn_restart";
            this.btn_restart.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_restart.NormlBack")));
            this.btn_restart.Size = new System.Drawing.Size(88, 24);
            this.btn_restart.TabIndex = 81;
            this.btn_restart.Text = "重启";
            this.btn_restart.UseVisualStyleBackColor = false;
            this.btn_restart.Click += new System.EventHandler(this.btn_restart_Click);
            // 
            // gp_addUser
            // 
            this.gp_addUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_addUser.BorderColor = System.Drawing.Color.Black;
            this.gp_addUser.Controls.Add(this.txt_addUser);
            this.gp_addUser.Controls.Add(this.btn_addUser);
            this.gp_addUser.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_addUser.ForeColor = System.Drawing.Color.Black;
            this.gp_addUser.Location = new System.Drawing.Point(32, 29);
            this.gp_addUser.Name = "gp_addUser";
            this.gp_addUser.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_addUser.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_addUser.Size = new System.Drawing.Size(240, 75);
            this.gp_addUser.TabIndex = 92;
            this.gp_addUser.TabStop = false;
            this.gp_addUser.Text = "Add User";
            this.gp_addUser.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_addUser.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_addUser.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_addUser
            // 
            this.txt_addUser.Location = new System.Drawing.Point(23, 33);
            this.txt_addUser.MaxLength = 10;
            this.txt_addUser.Name = "txt_addUser";
            this.txt_addUser.Size = new System.Drawing.Size(101, 23);
            this.txt_addUser.TabIndex = 26;
            // 
            // btn_addUser
            // 
            this.btn_addUser.BackColor = System.Drawing.Color.Transparent;
            this.btn_addUser.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_addUser.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_addUser.DownBack")));
            this.btn_addUser.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_addUser.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_addUser.ForeColor = System.Drawing.Color.Black;
            this.btn_addUser.Location = new System.Drawing.Point(130, 32);
            this.btn_addUser.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_addUser.MouseBack")));
            this.btn_addUser.Name = "btn_addUser";
            this.btn_addUser.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_addUser.NormlBack")));
            this.btn_addUser.Size = new System.Drawing.Size(88, 24);
            this.btn_addUser.TabIndex = 30;
            this.btn_addUser.Text = "添加单个用户";
            this.btn_addUser.UseVisualStyleBackColor = false;
            this.btn_addUser.Click += new System.EventHandler(this.btn_addUser_Click);
            // 
            // gp_delete_user
            // 
            this.gp_delete_user.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_delete_user.BorderColor = System.Drawing.Color.Black;
            this.gp_delete_user.Controls.Add(this.txt_deleteUser);
            this.gp_delete_user.Controls.Add(this.btn_deleteUser);
            this.gp_delete_user.Controls.Add(this.btn_delete_all);
            this.gp_delete_user.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_delete_user.ForeColor = System.Drawing.Color.Black;
            this.gp_delete_user.Location = new System.Drawing.Point(278, 29);
            this.gp_delete_user.Name = "gp_delete_user";
            this.gp_delete_user.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_delete_user.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_delete_user.Size = new System.Drawing.Size(330, 75);
            this.gp_delete_user.TabIndex = 93;
            this.gp_delete_user.TabStop = false;
            this.gp_delete_user.Text = "Delete User";
            this.gp_delete_user.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_delete_user.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_delete_user.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_deleteUser
            // 
            this.txt_deleteUser.Location = new System.Drawing.Point(21, 33);
            this.txt_deleteUser.MaxLength = 10;
            this.txt_deleteUser.Name = "txt_deleteUser";
            this.txt_deleteUser.Size = new System.Drawing.Size(101, 23);
            this.txt_deleteUser.TabIndex = 27;
            // 
            // btn_deleteUser
            // 
            this.btn_deleteUser.BackColor = System.Drawing.Color.Transparent;
            this.btn_deleteUser.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_deleteUser.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_deleteUser.DownBack")));
            this.btn_deleteUser.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_deleteUser.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_deleteUser.ForeColor = System.Drawing.Color.Black;
            this.btn_deleteUser.Location = new System.Drawing.Point(128, 32);
            this.btn_deleteUser.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_deleteUser.MouseBack")));
            this.btn_deleteUser.Name = "btn_deleteUser";
            this.btn_deleteUser.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_deleteUser.NormlBack")));
            this.btn_deleteUser.Size = new System.Drawing.Size(88, 24);
            this.btn_deleteUser.TabIndex = 31;
            this.btn_deleteUser.Text = "删除单个用户";
            this.btn_deleteUser.UseVisualStyleBackColor = false;
            this.btn_deleteUser.Click += new System.EventHandler(this.btn_deleteUser_Click);
            // 
            // btn_delete_all
            // 
            this.btn_delete_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete_all.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_delete_all.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_delete_all.DownBack")));
            this.btn_delete_all.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_delete_all.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_delete_all.ForeColor = System.Drawing.Color.Black;
            this.btn_delete_all.Location = new System.Drawing.Point(227, 32);
            this.btn_delete_all.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_delete_all.MouseBack")));
            this.btn_delete_all.Name = "btn_delete_all";
            this.btn_delete_all.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_delete_all.NormlBack")));
            this.btn_delete_all.Size = new System.Drawing.Size(88, 24);
            this.btn_delete_all.TabIndex = 55;
            this.btn_delete_all.Text = "删除全部用户";
            this.btn_delete_all.UseVisualStyleBackColor = false;
            this.btn_delete_all.Click += new System.EventHandler(this.btn_delete_all_Click);
            // 
            // gp_AIO_import_or_export
            // 
            this.gp_AIO_import_or_export.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_AIO_import_or_export.BorderColor = System.Drawing.Color.Black;
            this.gp_AIO_import_or_export.Controls.Add(this.btn_import_AIO_User);
            this.gp_AIO_import_or_export.Controls.Add(this.btn_export_AIO_user);
            this.gp_AIO_import_or_export.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_AIO_import_or_export.ForeColor = System.Drawing.Color.Black;
            this.gp_AIO_import_or_export.Location = new System.Drawing.Point(643, 9);
            this.gp_AIO_import_or_export.Name = "gp_AIO_import_or_export";
            this.gp_AIO_import_or_export.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_AIO_import_or_export.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_AIO_import_or_export.Size = new System.Drawing.Size(191, 95);
            this.gp_AIO_import_or_export.TabIndex = 94;
            this.gp_AIO_import_or_export.TabStop = false;
            this.gp_AIO_import_or_export.Text = "Import/Export Users";
            this.gp_AIO_import_or_export.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_AIO_import_or_export.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_AIO_import_or_export.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // btn_import_AIO_User
            // 
            this.btn_import_AIO_User.BackColor = System.Drawing.Color.Transparent;
            this.btn_import_AIO_User.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_import_AIO_User.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_import_AIO_User.DownBack")));
            this.btn_import_AIO_User.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_import_AIO_User.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_import_AIO_User.ForeColor = System.Drawing.Color.Black;
            this.btn_import_AIO_User.Location = new System.Drawing.Point(55, 29);
            this.btn_import_AIO_User.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_import_AIO_User.MouseBack")));
            this.btn_import_AIO_User.Name = "btn_import_AIO_User";
            this.btn_import_AIO_User.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_import_AIO_User.NormlBack")));
            this.btn_import_AIO_User.Size = new System.Drawing.Size(88, 24);
            this.btn_import_AIO_User.TabIndex = 67;
            this.btn_import_AIO_User.Text = "导入用户";
            this.btn_import_AIO_User.UseVisualStyleBackColor = false;
            this.btn_import_AIO_User.Click += new System.EventHandler(this.btn_import_AIO_User_Click);
            // 
            // btn_export_AIO_user
            // 
            this.btn_export_AIO_user.BackColor = System.Drawing.Color.Transparent;
            this.btn_export_AIO_user.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_export_AIO_user.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_export_AIO_user.DownBack")));
            this.btn_export_AIO_user.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_export_AIO_user.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_export_AIO_user.ForeColor = System.Drawing.Color.Black;
            this.btn_export_AIO_user.Location = new System.Drawing.Point(55, 58);
            this.btn_export_AIO_user.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_export_AIO_user.MouseBack")));
            this.btn_export_AIO_user.Name = "btn_export_AIO_user";
            this.btn_export_AIO_user.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_export_AIO_user.NormlBack")));
            this.btn_export_AIO_user.Size = new System.Drawing.Size(88, 24);
            this.btn_export_AIO_user.TabIndex = 68;
            this.btn_export_AIO_user.Text = "导出用户";
            this.btn_export_AIO_user.UseVisualStyleBackColor = false;
            this.btn_export_AIO_user.Click += new System.EventHandler(this.btn_export_AIO_user_Click);
            // 
            // gp_queryUsers
            // 
            this.gp_queryUsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_queryUsers.BorderColor = System.Drawing.Color.Black;
            this.gp_queryUsers.Controls.Add(this.lab_query_user_count);
            this.gp_queryUsers.Controls.Add(this.lab_query_user_offset);
            this.gp_queryUsers.Controls.Add(this.txt_queryUser);
            this.gp_queryUsers.Controls.Add(this.txt_offset_queryUser);
            this.gp_queryUsers.Controls.Add(this.btn_queryUser);
            this.gp_queryUsers.Controls.Add(this.txt_count_queryUser);
            this.gp_queryUsers.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_queryUsers.ForeColor = System.Drawing.Color.Black;
            this.gp_queryUsers.Location = new System.Drawing.Point(32, 117);
            this.gp_queryUsers.Name = "gp_queryUsers";
            this.gp_queryUsers.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_queryUsers.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_queryUsers.Size = new System.Drawing.Size(577, 185);
            this.gp_queryUsers.TabIndex = 96;
            this.gp_queryUsers.TabStop = false;
            this.gp_queryUsers.Text = "Query User";
            this.gp_queryUsers.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_queryUsers.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_queryUsers.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // lab_query_user_count
            // 
            this.lab_query_user_count.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_query_user_count.ForeColor = System.Drawing.Color.Black;
            this.lab_query_user_count.Location = new System.Drawing.Point(414, 80);
            this.lab_query_user_count.Name = "lab_query_user_count";
            this.lab_query_user_count.Size = new System.Drawing.Size(64, 21);
            this.lab_query_user_count.TabIndex = 81;
            this.lab_query_user_count.Text = "Count";
            this.lab_query_user_count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_query_user_offset
            // 
            this.lab_query_user_offset.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_query_user_offset.ForeColor = System.Drawing.Color.Black;
            this.lab_query_user_offset.Location = new System.Drawing.Point(414, 53);
            this.lab_query_user_offset.Name = "lab_query_user_offset";
            this.lab_query_user_offset.Size = new System.Drawing.Size(64, 21);
            this.lab_query_user_offset.TabIndex = 80;
            this.lab_query_user_offset.Text = "Offset";
            this.lab_query_user_offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_queryUser
            // 
            this.txt_queryUser.Location = new System.Drawing.Point(24, 22);
            this.txt_queryUser.Multiline = true;
            this.txt_queryUser.Name = "txt_queryUser";
            this.txt_queryUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_queryUser.Size = new System.Drawing.Size(378, 155);
            this.txt_queryUser.TabIndex = 79;
            // 
            // txt_offset_queryUser
            // 
            this.txt_offset_queryUser.Location = new System.Drawing.Point(484, 48);
            this.txt_offset_queryUser.Name = "txt_offset_queryUser";
            this.txt_offset_queryUser.Size = new System.Drawing.Size(51, 23);
            this.txt_offset_queryUser.TabIndex = 76;
            this.txt_offset_queryUser.Text = "0";
            // 
            // btn_queryUser
            // 
            this.btn_queryUser.BackColor = System.Drawing.Color.Transparent;
            this.btn_queryUser.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_queryUser.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_queryUser.DownBack")));
            this.btn_queryUser.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_queryUser.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_queryUser.ForeColor = System.Drawing.Color.Black;
            this.btn_queryUser.Location = new System.Drawing.Point(447, 120);
            this.btn_queryUser.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_queryUser.MouseBack")));
            this.btn_queryUser.Name = "btn_queryUser";
            this.btn_queryUser.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_queryUser.NormlBack")));
            this.btn_queryUser.Size = new System.Drawing.Size(88, 24);
            this.btn_queryUser.TabIndex = 75;
            this.btn_queryUser.Text = "查询用户";
            this.btn_queryUser.UseVisualStyleBackColor = false;
            this.btn_queryUser.Click += new System.EventHandler(this.btn_queryUser_offset_Click);
            // 
            // txt_count_queryUser
            // 
            this.txt_count_queryUser.Location = new System.Drawing.Point(484, 78);
            this.txt_count_queryUser.Name = "txt_count_queryUser";
            this.txt_count_queryUser.Size = new System.Drawing.Size(51, 23);
            this.txt_count_queryUser.TabIndex = 77;
            this.txt_count_queryUser.Text = "50";
            // 
            // gp_query_user_count
            // 
            this.gp_query_user_count.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_query_user_count.BorderColor = System.Drawing.Color.Black;
            this.gp_query_user_count.Controls.Add(this.txt_all_num);
            this.gp_query_user_count.Controls.Add(this.btn_get_all_num);
            this.gp_query_user_count.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_query_user_count.ForeColor = System.Drawing.Color.Black;
            this.gp_query_user_count.Location = new System.Drawing.Point(643, 117);
            this.gp_query_user_count.Name = "gp_query_user_count";
            this.gp_query_user_count.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_query_user_count.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_query_user_count.Size = new System.Drawing.Size(191, 100);
            this.gp_query_user_count.TabIndex = 95;
            this.gp_query_user_count.TabStop = false;
            this.gp_query_user_count.Text = "Query User Count";
            this.gp_query_user_count.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_query_user_count.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_query_user_count.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_all_num
            // 
            this.txt_all_num.Location = new System.Drawing.Point(62, 26);
            this.txt_all_num.Name = "txt_all_num";
            this.txt_all_num.ReadOnly = true;
            this.txt_all_num.Size = new System.Drawing.Size(85, 23);
            this.txt_all_num.TabIndex = 63;
            // 
            // btn_get_all_num
            // 
            this.btn_get_all_num.BackColor = System.Drawing.Color.Transparent;
            this.btn_get_all_num.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_get_all_num.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_get_all_num.DownBack")));
            this.btn_get_all_num.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_get_all_num.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_get_all_num.ForeColor = System.Drawing.Color.Black;
            this.btn_get_all_num.Location = new System.Drawing.Point(51, 59);
            this.btn_get_all_num.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_get_all_num.MouseBack")));
            this.btn_get_all_num.Name = "btn_get_all_num";
            this.btn_get_all_num.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_get_all_num.NormlBack")));
            this.btn_get_all_num.Size = new System.Drawing.Size(105, 24);
            this.btn_get_all_num.TabIndex = 64;
            this.btn_get_all_num.Text = "查询用户总量";
            this.btn_get_all_num.UseVisualStyleBackColor = false;
            this.btn_get_all_num.Click += new System.EventHandler(this.btn_get_all_num_Click);
            // 
            // mTabSystemSettings
            // 
            this.mTabSystemSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mTabSystemSettings.Controls.Add(this.gb_Net);
            this.mTabSystemSettings.Controls.Add(this.gb_verifyMode);
            this.mTabSystemSettings.Controls.Add(this.gp_userKey);
            this.mTabSystemSettings.Controls.Add(this.gb_ChangeInfo);
            this.mTabSystemSettings.Controls.Add(this.mGroupSystemSettings);
            this.mTabSystemSettings.Controls.Add(this.mGroupReaderOutputMode);
            this.mTabSystemSettings.Controls.Add(this.mGroupTranmissionModeSwitch);
            this.mTabSystemSettings.Controls.Add(this.mGroupLEDSettings);
            this.mTabSystemSettings.Controls.Add(this.gp_readArea);
            this.mTabSystemSettings.Controls.Add(this.gp_workMode);
            this.mTabSystemSettings.Location = new System.Drawing.Point(4, 26);
            this.mTabSystemSettings.Name = "mTabSystemSettings";
            this.mTabSystemSettings.Padding = new System.Windows.Forms.Padding(3);
            this.mTabSystemSettings.Size = new System.Drawing.Size(1029, 370);
            this.mTabSystemSettings.TabIndex = 2;
            this.mTabSystemSettings.Text = "System Settings";
            // 
            // gb_Net
            // 
            this.gb_Net.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_Net.BorderColor = System.Drawing.Color.Black;
            this.gb_Net.Controls.Add(this.pal_sys_NetServer);
            this.gb_Net.Controls.Add(this.pal_sys_NetLocal);
            this.gb_Net.Controls.Add(this.cb_sys_NetMode);
            this.gb_Net.Controls.Add(this.lab_sys_NetMode);
            this.gb_Net.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gb_Net.ForeColor = System.Drawing.Color.Black;
            this.gb_Net.Location = new System.Drawing.Point(512, 199);
            this.gb_Net.Name = "gb_Net";
            this.gb_Net.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_Net.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_Net.Size = new System.Drawing.Size(491, 163);
            this.gb_Net.TabIndex = 102;
            this.gb_Net.TabStop = false;
            this.gb_Net.Text = "网络参数";
            this.gb_Net.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_Net.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_Net.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // pal_sys_NetServer
            // 
            this.pal_sys_NetServer.Controls.Add(this.txt_sys_ServerPort);
            this.pal_sys_NetServer.Controls.Add(this.lab_sys_ServerPort);
            this.pal_sys_NetServer.Controls.Add(this.txt_sys_ServerIp);
            this.pal_sys_NetServer.Controls.Add(this.lab_sys_ServerIp);
            this.pal_sys_NetServer.Location = new System.Drawing.Point(105, 111);
            this.pal_sys_NetServer.Name = "pal_sys_NetServer";
            this.pal_sys_NetServer.Size = new System.Drawing.Size(380, 39);
            this.pal_sys_NetServer.TabIndex = 122;
            // 
            // txt_sys_ServerPort
            // 
            this.txt_sys_ServerPort.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_sys_ServerPort.ForeColor = System.Drawing.Color.Black;
            this.txt_sys_ServerPort.Location = new System.Drawing.Point(260, 10);
            this.txt_sys_ServerPort.MaxLength = 5;
            this.txt_sys_ServerPort.Name = "txt_sys_ServerPort";
            this.txt_sys_ServerPort.Size = new System.Drawing.Size(115, 23);
            this.txt_sys_ServerPort.TabIndex = 116;
            this.txt_sys_ServerPort.Text = "2000";
            this.txt_sys_ServerPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_sys_ServerPort
            // 
            this.lab_sys_ServerPort.Font = new System.Drawing.Font("微软雅黑", 7.5F);
            this.lab_sys_ServerPort.ForeColor = System.Drawing.Color.Black;
            this.lab_sys_ServerPort.Location = new System.Drawing.Point(198, 9);
            this.lab_sys_ServerPort.Name = "lab_sys_ServerPort";
            this.lab_sys_ServerPort.Size = new System.Drawing.Size(60, 24);
            this.lab_sys_ServerPort.TabIndex = 115;
            this.lab_sys_ServerPort.Text = "服务端口";
            this.lab_sys_ServerPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_sys_ServerIp
            // 
            this.txt_sys_ServerIp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_sys_ServerIp.ForeColor = System.Drawing.Color.Black;
            this.txt_sys_ServerIp.Location = new System.Drawing.Point(77, 11);
            this.txt_sys_ServerIp.MaxLength = 15;
            this.txt_sys_ServerIp.Name = "txt_sys_ServerIp";
            this.txt_sys_ServerIp.Size = new System.Drawing.Size(115, 23);
            this.txt_sys_ServerIp.TabIndex = 114;
            this.txt_sys_ServerIp.Text = "192.168.1.184";
            this.txt_sys_ServerIp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_sys_ServerIp
            // 
            this.lab_sys_ServerIp.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lab_sys_ServerIp.ForeColor = System.Drawing.Color.Black;
            this.lab_sys_ServerIp.Location = new System.Drawing.Point(13, 10);
            this.lab_sys_ServerIp.Name = "lab_sys_ServerIp";
            this.lab_sys_ServerIp.Size = new System.Drawing.Size(60, 24);
            this.lab_sys_ServerIp.TabIndex = 113;
            this.lab_sys_ServerIp.Text = "服务ip";
            this.lab_sys_ServerIp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pal_sys_NetLocal
            // 
            this.pal_sys_NetLocal.Controls.Add(this.txt_sys_port);
            this.pal_sys_NetLocal.Controls.Add(this.lab_sys_port);
            this.pal_sys_NetLocal.Controls.Add(this.txt_sys_gateWay);
            this.pal_sys_NetLocal.Controls.Add(this.lab_sys_gateWay);
            this.pal_sys_NetLocal.Controls.Add(this.txt_sys_subMask);
            this.pal_sys_NetLocal.Controls.Add(this.lab_sys_subMask);
            this.pal_sys_NetLocal.Controls.Add(this.txt_sys_ip);
            this.pal_sys_NetLocal.Controls.Add(this.lab_sys_ip);
            this.pal_sys_NetLocal.Location = new System.Drawing.Point(105, 25);
            this.pal_sys_NetLocal.Name = "pal_sys_NetLocal";
            this.pal_sys_NetLocal.Size = new System.Drawing.Size(380, 76);
            this.pal_sys_NetLocal.TabIndex = 121;
            // 
            // txt_sys_port
            // 
            this.txt_sys_port.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_sys_port.ForeColor = System.Drawing.Color.Black;
            this.txt_sys_port.Location = new System.Drawing.Point(260, 14);
            this.txt_sys_port.MaxLength = 5;
            this.txt_sys_port.Name = "txt_sys_port";
            this.txt_sys_port.Size = new System.Drawing.Size(115, 23);
            this.txt_sys_port.TabIndex = 112;
            this.txt_sys_port.Text = "27001";
            this.txt_sys_port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_sys_port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sys_ip_KeyPress);
            // 
            // lab_sys_port
            // 
            this.lab_sys_port.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lab_sys_port.ForeColor = System.Drawing.Color.Black;
            this.lab_sys_port.Location = new System.Drawing.Point(196, 13);
            this.lab_sys_port.Name = "lab_sys_port";
            this.lab_sys_port.Size = new System.Drawing.Size(60, 24);
            this.lab_sys_port.TabIndex = 111;
            this.lab_sys_port.Text = "本地端口";
            this.lab_sys_port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_sys_gateWay
            // 
            this.txt_sys_gateWay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_sys_gateWay.ForeColor = System.Drawing.Color.Black;
            this.txt_sys_gateWay.Location = new System.Drawing.Point(260, 48);
            this.txt_sys_gateWay.MaxLength = 15;
            this.txt_sys_gateWay.Name = "txt_sys_gateWay";
            this.txt_sys_gateWay.Size = new System.Drawing.Size(115, 23);
            this.txt_sys_gateWay.TabIndex = 110;
            this.txt_sys_gateWay.Text = "192.168.1.1";
            this.txt_sys_gateWay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_sys_gateWay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sys_ip_KeyPress);
            // 
            // lab_sys_gateWay
            // 
            this.lab_sys_gateWay.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lab_sys_gateWay.ForeColor = System.Drawing.Color.Black;
            this.lab_sys_gateWay.Location = new System.Drawing.Point(196, 47);
            this.lab_sys_gateWay.Name = "lab_sys_gateWay";
            this.lab_sys_gateWay.Size = new System.Drawing.Size(60, 24);
            this.lab_sys_gateWay.TabIndex = 109;
            this.lab_sys_gateWay.Text = "网关";
            this.lab_sys_gateWay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_sys_subMask
            // 
            this.txt_sys_subMask.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_sys_subMask.ForeColor = System.Drawing.Color.Black;
            this.txt_sys_subMask.Location = new System.Drawing.Point(77, 49);
            this.txt_sys_subMask.MaxLength = 15;
            this.txt_sys_subMask.Name = "txt_sys_subMask";
            this.txt_sys_subMask.Size = new System.Drawing.Size(115, 23);
            this.txt_sys_subMask.TabIndex = 108;
            this.txt_sys_subMask.Text = "255.255.255.0";
            this.txt_sys_subMask.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_sys_subMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sys_ip_KeyPress);
            // 
            // lab_sys_subMask
            // 
            this.lab_sys_subMask.Font = new System.Drawing.Font("微软雅黑", 7.5F);
            this.lab_sys_subMask.ForeColor = System.Drawing.Color.Black;
            this.lab_sys_subMask.Location = new System.Drawing.Point(4, 48);
            this.lab_sys_subMask.Name = "lab_sys_subMask";
            this.lab_sys_subMask.Size = new System.Drawing.Size(70, 24);
            this.lab_sys_subMask.TabIndex = 107;
            this.lab_sys_subMask.Text = "子网掩码";
            this.lab_sys_subMask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_sys_ip
            // 
            this.txt_sys_ip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_sys_ip.ForeColor = System.Drawing.Color.Black;
            this.txt_sys_ip.Location = new System.Drawing.Point(77, 15);
            this.txt_sys_ip.MaxLength = 15;
            this.txt_sys_ip.Name = "txt_sys_ip";
            this.txt_sys_ip.Size = new System.Drawing.Size(115, 23);
            this.txt_sys_ip.TabIndex = 105;
            this.txt_sys_ip.Text = "192.168.1.115";
            this.txt_sys_ip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_sys_ip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sys_ip_KeyPress);
            // 
            // lab_sys_ip
            // 
            this.lab_sys_ip.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lab_sys_ip.ForeColor = System.Drawing.Color.Black;
            this.lab_sys_ip.Location = new System.Drawing.Point(13, 14);
            this.lab_sys_ip.Name = "lab_sys_ip";
            this.lab_sys_ip.Size = new System.Drawing.Size(60, 24);
            this.lab_sys_ip.TabIndex = 40;
            this.lab_sys_ip.Text = "本地ip";
            this.lab_sys_ip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_sys_NetMode
            // 
            this.cb_sys_NetMode.DropDownHeight = 180;
            this.cb_sys_NetMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_sys_NetMode.FormattingEnabled = true;
            this.cb_sys_NetMode.IntegralHeight = false;
            this.cb_sys_NetMode.Location = new System.Drawing.Point(12, 61);
            this.cb_sys_NetMode.Name = "cb_sys_NetMode";
            this.cb_sys_NetMode.Size = new System.Drawing.Size(80, 25);
            this.cb_sys_NetMode.TabIndex = 120;
            this.cb_sys_NetMode.SelectedIndexChanged += new System.EventHandler(this.cb_sys_NetMode_SelectedIndexChanged);
            // 
            // lab_sys_NetMode
            // 
            this.lab_sys_NetMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_sys_NetMode.ForeColor = System.Drawing.Color.Black;
            this.lab_sys_NetMode.Location = new System.Drawing.Point(16, 37);
            this.lab_sys_NetMode.Name = "lab_sys_NetMode";
            this.lab_sys_NetMode.Size = new System.Drawing.Size(74, 21);
            this.lab_sys_NetMode.TabIndex = 119;
            this.lab_sys_NetMode.Text = "Mode";
            this.lab_sys_NetMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb_verifyMode
            // 
            this.gb_verifyMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_verifyMode.BorderColor = System.Drawing.Color.Black;
            this.gb_verifyMode.Controls.Add(this.cb_auth);
            this.gb_verifyMode.Controls.Add(this.lab_auth);
            this.gb_verifyMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gb_verifyMode.ForeColor = System.Drawing.Color.Black;
            this.gb_verifyMode.Location = new System.Drawing.Point(775, 132);
            this.gb_verifyMode.Name = "gb_verifyMode";
            this.gb_verifyMode.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_verifyMode.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_verifyMode.Size = new System.Drawing.Size(228, 58);
            this.gb_verifyMode.TabIndex = 101;
            this.gb_verifyMode.TabStop = false;
            this.gb_verifyMode.Text = "验证模式";
            this.gb_verifyMode.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_verifyMode.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_verifyMode.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // cb_auth
            // 
            this.cb_auth.DropDownHeight = 180;
            this.cb_auth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_auth.FormattingEnabled = true;
            this.cb_auth.IntegralHeight = false;
            this.cb_auth.Location = new System.Drawing.Point(96, 23);
            this.cb_auth.Name = "cb_auth";
            this.cb_auth.Size = new System.Drawing.Size(113, 25);
            this.cb_auth.TabIndex = 37;
            // 
            // lab_auth
            // 
            this.lab_auth.ForeColor = System.Drawing.Color.Black;
            this.lab_auth.Location = new System.Drawing.Point(29, 25);
            this.lab_auth.Name = "lab_auth";
            this.lab_auth.Size = new System.Drawing.Size(64, 21);
            this.lab_auth.TabIndex = 36;
            this.lab_auth.Text = "Mode";
            this.lab_auth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gp_userKey
            // 
            this.gp_userKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_userKey.BorderColor = System.Drawing.Color.Black;
            this.gp_userKey.Controls.Add(this.btn_cardKey_read);
            this.gp_userKey.Controls.Add(this.txt_cardKey_new);
            this.gp_userKey.Controls.Add(this.lab_key_modify);
            this.gp_userKey.Controls.Add(this.btn_cardKey_change);
            this.gp_userKey.Controls.Add(this.txt_cardKey);
            this.gp_userKey.Controls.Add(this.lab_key_query);
            this.gp_userKey.Enabled = false;
            this.gp_userKey.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gp_userKey.ForeColor = System.Drawing.Color.Black;
            this.gp_userKey.Location = new System.Drawing.Point(51, 194);
            this.gp_userKey.Name = "gp_userKey";
            this.gp_userKey.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_userKey.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_userKey.Size = new System.Drawing.Size(413, 97);
            this.gp_userKey.TabIndex = 89;
            this.gp_userKey.TabStop = false;
            this.gp_userKey.Text = "用户发卡秘钥";
            this.gp_userKey.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_userKey.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_userKey.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // btn_cardKey_read
            // 
            this.btn_cardKey_read.BackColor = System.Drawing.Color.Transparent;
            this.btn_cardKey_read.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_cardKey_read.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_cardKey_read.DownBack")));
            this.btn_cardKey_read.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_cardKey_read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cardKey_read.ForeColor = System.Drawing.Color.Black;
            this.btn_cardKey_read.Location = new System.Drawing.Point(330, 27);
            this.btn_cardKey_read.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_cardKey_read.MouseBack")));
            this.btn_cardKey_read.Name = "btn_cardKey_read";
            this.btn_cardKey_read.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_cardKey_read.NormlBack")));
            this.btn_cardKey_read.Size = new System.Drawing.Size(67, 24);
            this.btn_cardKey_read.TabIndex = 109;
            this.btn_cardKey_read.Text = "读取";
            this.btn_cardKey_read.UseVisualStyleBackColor = false;
            this.btn_cardKey_read.Click += new System.EventHandler(this.btn_cardKey_read_Click);
            // 
            // txt_cardKey_new
            // 
            this.txt_cardKey_new.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_cardKey_new.ForeColor = System.Drawing.Color.Black;
            this.txt_cardKey_new.Location = new System.Drawing.Point(77, 61);
            this.txt_cardKey_new.MaxLength = 32;
            this.txt_cardKey_new.Name = "txt_cardKey_new";
            this.txt_cardKey_new.Size = new System.Drawing.Size(247, 23);
            this.txt_cardKey_new.TabIndex = 108;
            this.txt_cardKey_new.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_key_modify
            // 
            this.lab_key_modify.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lab_key_modify.ForeColor = System.Drawing.Color.Black;
            this.lab_key_modify.Location = new System.Drawing.Point(11, 58);
            this.lab_key_modify.Name = "lab_key_modify";
            this.lab_key_modify.Size = new System.Drawing.Size(60, 24);
            this.lab_key_modify.TabIndex = 107;
            this.lab_key_modify.Text = "发卡秘钥";
            this.lab_key_modify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_cardKey_change
            // 
            this.btn_cardKey_change.BackColor = System.Drawing.Color.Transparent;
            this.btn_cardKey_change.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_cardKey_change.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_cardKey_change.DownBack")));
            this.btn_cardKey_change.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_cardKey_change.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cardKey_change.ForeColor = System.Drawing.Color.Black;
            this.btn_cardKey_change.Location = new System.Drawing.Point(329, 61);
            this.btn_cardKey_change.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_cardKey_change.MouseBack")));
            this.btn_cardKey_change.Name = "btn_cardKey_change";
            this.btn_cardKey_change.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_cardKey_change.NormlBack")));
            this.btn_cardKey_change.Size = new System.Drawing.Size(69, 24);
            this.btn_cardKey_change.TabIndex = 106;
            this.btn_cardKey_change.Text = "修改";
            this.btn_cardKey_change.UseVisualStyleBackColor = false;
            this.btn_cardKey_change.Click += new System.EventHandler(this.btn_cardKey_change_Click);
            // 
            // txt_cardKey
            // 
            this.txt_cardKey.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_cardKey.ForeColor = System.Drawing.Color.Black;
            this.txt_cardKey.Location = new System.Drawing.Point(77, 27);
            this.txt_cardKey.MaxLength = 32;
            this.txt_cardKey.Name = "txt_cardKey";
            this.txt_cardKey.Size = new System.Drawing.Size(247, 23);
            this.txt_cardKey.TabIndex = 105;
            this.txt_cardKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_key_query
            // 
            this.lab_key_query.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lab_key_query.ForeColor = System.Drawing.Color.Black;
            this.lab_key_query.Location = new System.Drawing.Point(11, 26);
            this.lab_key_query.Name = "lab_key_query";
            this.lab_key_query.Size = new System.Drawing.Size(60, 24);
            this.lab_key_query.TabIndex = 40;
            this.lab_key_query.Text = "发卡秘钥";
            this.lab_key_query.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gb_ChangeInfo
            // 
            this.gb_ChangeInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_ChangeInfo.BorderColor = System.Drawing.Color.Black;
            this.gb_ChangeInfo.Controls.Add(this.txt_newPwd);
            this.gb_ChangeInfo.Controls.Add(this.lab_newPwd);
            this.gb_ChangeInfo.Controls.Add(this.btn_changeKey);
            this.gb_ChangeInfo.Controls.Add(this.txt_newAccount);
            this.gb_ChangeInfo.Controls.Add(this.lab_newAccount);
            this.gb_ChangeInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gb_ChangeInfo.ForeColor = System.Drawing.Color.Black;
            this.gb_ChangeInfo.Location = new System.Drawing.Point(51, 97);
            this.gb_ChangeInfo.Name = "gb_ChangeInfo";
            this.gb_ChangeInfo.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_ChangeInfo.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb_ChangeInfo.Size = new System.Drawing.Size(413, 93);
            this.gb_ChangeInfo.TabIndex = 88;
            this.gb_ChangeInfo.TabStop = false;
            this.gb_ChangeInfo.Text = "修改用户名和密码";
            this.gb_ChangeInfo.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_ChangeInfo.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gb_ChangeInfo.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_newPwd
            // 
            this.txt_newPwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_newPwd.ForeColor = System.Drawing.Color.Black;
            this.txt_newPwd.Location = new System.Drawing.Point(115, 59);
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
            this.lab_newPwd.Location = new System.Drawing.Point(16, 57);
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
            this.btn_changeKey.Location = new System.Drawing.Point(318, 46);
            this.btn_changeKey.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_changeKey.MouseBack")));
            this.btn_changeKey.Name = "btn_changeKey";
            this.btn_changeKey.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_changeKey.NormlBack")));
            this.btn_changeKey.Size = new System.Drawing.Size(82, 24);
            this.btn_changeKey.TabIndex = 106;
            this.btn_changeKey.Text = "修改";
        }
        #endregion

    }
}
