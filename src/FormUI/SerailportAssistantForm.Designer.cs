namespace MI610ThirdEdition.FormUI
{
    partial class SerailportAssistantForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerailportAssistantForm));
            this.mLabPort = new System.Windows.Forms.Label();
            this.mLabBaudreate = new System.Windows.Forms.Label();
            this.mComPort = new System.Windows.Forms.ComboBox();
            this.mComBaud = new System.Windows.Forms.ComboBox();
            this.mBtnOpenSerialport = new CCWin.SkinControl.SkinButton();
            this.mGroupRS485WorkMode = new CCWin.SkinControl.SkinGroupBox();
            this.mRBtnAutoWork = new System.Windows.Forms.RadioButton();
            this.mRBtnPollingMode = new System.Windows.Forms.RadioButton();
            this.mGroupCoptureData = new CCWin.SkinControl.SkinGroupBox();
            this.mListView = new MI610ThirdEdition.DoubleBufferListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mRBtnDeleteRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.mGroupRS485WorkMode.SuspendLayout();
            this.mGroupCoptureData.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mLabPort
            // 
            this.mLabPort.ForeColor = System.Drawing.Color.Black;
            this.mLabPort.Location = new System.Drawing.Point(12, 29);
            this.mLabPort.Name = "mLabPort";
            this.mLabPort.Size = new System.Drawing.Size(74, 17);
            this.mLabPort.TabIndex = 0;
            this.mLabPort.Text = "Port";
            this.mLabPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLabBaudreate
            // 
            this.mLabBaudreate.ForeColor = System.Drawing.Color.Black;
            this.mLabBaudreate.Location = new System.Drawing.Point(12, 69);
            this.mLabBaudreate.Name = "mLabBaudreate";
            this.mLabBaudreate.Size = new System.Drawing.Size(74, 17);
            this.mLabBaudreate.TabIndex = 0;
            this.mLabBaudreate.Text = "Baudrate";
            this.mLabBaudreate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mComPort
            // 
            this.mComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComPort.FormattingEnabled = true;
            this.mComPort.Location = new System.Drawing.Point(91, 24);
            this.mComPort.Name = "mComPort";
            this.mComPort.Size = new System.Drawing.Size(300, 25);
            this.mComPort.TabIndex = 1;
            // 
            // mComBaud
            // 
            this.mComBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComBaud.FormattingEnabled = true;
            this.mComBaud.Location = new System.Drawing.Point(91, 65);
            this.mComBaud.Name = "mComBaud";
            this.mComBaud.Size = new System.Drawing.Size(300, 25);
            this.mComBaud.TabIndex = 1;
            // 
            // mBtnOpenSerialport
            // 
            this.mBtnOpenSerialport.BackColor = System.Drawing.Color.Transparent;
            this.mBtnOpenSerialport.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnOpenSerialport.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnOpenSerialport.DownBack")));
            this.mBtnOpenSerialport.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnOpenSerialport.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnOpenSerialport.ForeColor = System.Drawing.Color.Black;
            this.mBtnOpenSerialport.Location = new System.Drawing.Point(711, 41);
            this.mBtnOpenSerialport.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnOpenSerialport.MouseBack")));
            this.mBtnOpenSerialport.Name = "mBtnOpenSerialport";
            this.mBtnOpenSerialport.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnOpenSerialport.NormlBack")));
            this.mBtnOpenSerialport.Size = new System.Drawing.Size(130, 40);
            this.mBtnOpenSerialport.TabIndex = 6;
            this.mBtnOpenSerialport.Text = "Open Serialport";
            this.mBtnOpenSerialport.UseVisualStyleBackColor = false;
            this.mBtnOpenSerialport.Click += new System.EventHandler(this.mBtnOpenSerialport_Click);
            // 
            // mGroupRS485WorkMode
            // 
            this.mGroupRS485WorkMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRS485WorkMode.BorderColor = System.Drawing.Color.Black;
            this.mGroupRS485WorkMode.Controls.Add(this.mRBtnAutoWork);
            this.mGroupRS485WorkMode.Controls.Add(this.mRBtnPollingMode);
            this.mGroupRS485WorkMode.ForeColor = System.Drawing.Color.Black;
            this.mGroupRS485WorkMode.Location = new System.Drawing.Point(411, 19);
            this.mGroupRS485WorkMode.Name = "mGroupRS485WorkMode";
            this.mGroupRS485WorkMode.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRS485WorkMode.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupRS485WorkMode.Size = new System.Drawing.Size(257, 74);
            this.mGroupRS485WorkMode.TabIndex = 12;
            this.mGroupRS485WorkMode.TabStop = false;
            this.mGroupRS485WorkMode.Text = "RS485 Work Mode";
            this.mGroupRS485WorkMode.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRS485WorkMode.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRS485WorkMode.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mRBtnAutoWork
            // 
            this.mRBtnAutoWork.AutoSize = true;
            this.mRBtnAutoWork.Location = new System.Drawing.Point(150, 32);
            this.mRBtnAutoWork.Name = "mRBtnAutoWork";
            this.mRBtnAutoWork.Size = new System.Drawing.Size(89, 21);
            this.mRBtnAutoWork.TabIndex = 0;
            this.mRBtnAutoWork.Text = "Auto Work";
            this.mRBtnAutoWork.UseVisualStyleBackColor = true;
            // 
            // mRBtnPollingMode
            // 
            this.mRBtnPollingMode.AutoSize = true;
            this.mRBtnPollingMode.Checked = true;
            this.mRBtnPollingMode.Location = new System.Drawing.Point(17, 32);
            this.mRBtnPollingMode.Name = "mRBtnPollingMode";
            this.mRBtnPollingMode.Size = new System.Drawing.Size(104, 21);
            this.mRBtnPollingMode.TabIndex = 0;
            this.mRBtnPollingMode.TabStop = true;
            this.mRBtnPollingMode.Text = "Polling Mode";
            this.mRBtnPollingMode.UseVisualStyleBackColor = true;
            // 
            // mGroupCoptureData
            // 
            this.mGroupCoptureData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupCoptureData.BorderColor = System.Drawing.Color.Black;
            this.mGroupCoptureData.Controls.Add(this.mListView);
            this.mGroupCoptureData.ForeColor = System.Drawing.Color.Black;
            this.mGroupCoptureData.Location = new System.Drawing.Point(1, 103);
            this.mGroupCoptureData.Name = "mGroupCoptureData";
            this.mGroupCoptureData.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupCoptureData.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupCoptureData.Size = new System.Drawing.Size(873, 476);
            this.mGroupCoptureData.TabIndex = 89;
            this.mGroupCoptureData.TabStop = false;
            this.mGroupCoptureData.Text = "Capture data";
            this.mGroupCoptureData.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupCoptureData.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupCoptureData.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mListView
            // 
            this.mListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.mListView.ContextMenuStrip = this.contextMenuStrip2;
            this.mListView.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mListView.ForeColor = System.Drawing.Color.Black;
            this.mListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.mListView.HideSelection = false;
            this.mListView.Location = new System.Drawing.Point(9, 32);
            this.mListView.Name = "mListView";
            this.mListView.Size = new System.Drawing.Size(858, 435);
            this.mListView.TabIndex = 0;
            this.mListView.UseCompatibleStateImageBehavior = false;
            this.mListView.View = System.Windows.Forms.View.Details;
            this.mListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 1500;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mRBtnDeleteRecord});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(181, 48);
            // 
            // mRBtnDeleteRecord
            // 
            this.mRBtnDeleteRecord.ForeColor = System.Drawing.Color.Black;
            this.mRBtnDeleteRecord.Name = "mRBtnDeleteRecord";
            this.mRBtnDeleteRecord.Size = new System.Drawing.Size(180, 22);
            this.mRBtnDeleteRecord.Text = "Delete record";
            this.mRBtnDeleteRecord.Click += new System.EventHandler(this.mRBtnDeleteRecord_Click);
            // 
            // SerailportAssistantForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(877, 582);
            this.Controls.Add(this.mGroupCoptureData);
            this.Controls.Add(this.mGroupRS485WorkMode);
            this.Controls.Add(this.mBtnOpenSerialport);
            this.Controls.Add(this.mComBaud);
            this.Controls.Add(this.mComPort);
            this.Controls.Add(this.mLabBaudreate);
            this.Controls.Add(this.mLabPort);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerailportAssistantForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SerailportAssistantForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SerailportAssistantForm_FormClosing);
            this.Load += new System.EventHandler(this.SerailportAssistantForm_Load);
            this.mGroupRS485WorkMode.ResumeLayout(false);
            this.mGroupRS485WorkMode.PerformLayout();
            this.mGroupCoptureData.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label mLabPort;
        private System.Windows.Forms.Label mLabBaudreate;
        private System.Windows.Forms.ComboBox mComPort;
        private System.Windows.Forms.ComboBox mComBaud;
        private CCWin.SkinControl.SkinButton mBtnOpenSerialport;
        private CCWin.SkinControl.SkinGroupBox mGroupRS485WorkMode;
        private System.Windows.Forms.RadioButton mRBtnAutoWork;
        private System.Windows.Forms.RadioButton mRBtnPollingMode;
        private CCWin.SkinControl.SkinGroupBox mGroupCoptureData;
        private DoubleBufferListView mListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem mRBtnDeleteRecord;

    }
}
