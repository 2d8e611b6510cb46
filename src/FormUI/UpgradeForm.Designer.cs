namespace MI610ThirdEdition.FormUI
{
    partial class UpgradeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeForm));
            this.mGroupFirmData = new CCWin.SkinControl.SkinGroupBox();
            this.mLabFilePath = new System.Windows.Forms.Label();
            this.mTextFilePath = new System.Windows.Forms.TextBox();
            this.mBtnOpenFile = new CCWin.SkinControl.SkinButton();
            this.mLabFileSize = new System.Windows.Forms.Label();
            this.mTextFileSize = new System.Windows.Forms.TextBox();
            this.mBtnStart = new CCWin.SkinControl.SkinButton();
            this.mLabStatus = new System.Windows.Forms.Label();
            this.mGroupFirmData.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupFirmData
            // 
            this.mGroupFirmData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupFirmData.BorderColor = System.Drawing.Color.Black;
            this.mGroupFirmData.Controls.Add(this.mLabFilePath);
            this.mGroupFirmData.Controls.Add(this.mTextFilePath);
            this.mGroupFirmData.Controls.Add(this.mBtnOpenFile);
            this.mGroupFirmData.Controls.Add(this.mLabFileSize);
            this.mGroupFirmData.Controls.Add(this.mTextFileSize);
            this.mGroupFirmData.ForeColor = System.Drawing.Color.Black;
            this.mGroupFirmData.Location = new System.Drawing.Point(20, 15);
            this.mGroupFirmData.Name = "mGroupFirmData";
            this.mGroupFirmData.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupFirmData.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupFirmData.Size = new System.Drawing.Size(440, 105);
            this.mGroupFirmData.TabIndex = 0;
            this.mGroupFirmData.TabStop = false;
            this.mGroupFirmData.Text = "Firmware Data";
            this.mGroupFirmData.TitleBorderColor = System.Drawing.Color.Transparent;
            this.mGroupFirmData.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupFirmData.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mLabFilePath
            // 
            this.mLabFilePath.Location = new System.Drawing.Point(6, 30);
            this.mLabFilePath.Name = "mLabFilePath";
            this.mLabFilePath.Size = new System.Drawing.Size(84, 20);
            this.mLabFilePath.TabIndex = 0;
            this.mLabFilePath.Text = "File Path";
            this.mLabFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mTextFilePath
            // 
            this.mTextFilePath.Location = new System.Drawing.Point(95, 28);
            this.mTextFilePath.Name = "mTextFilePath";
            this.mTextFilePath.ReadOnly = true;
            this.mTextFilePath.Size = new System.Drawing.Size(240, 23);
            this.mTextFilePath.TabIndex = 1;
            // 
            // mBtnOpenFile
            // 
            this.mBtnOpenFile.BackColor = System.Drawing.Color.Transparent;
            this.mBtnOpenFile.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnOpenFile.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnOpenFile.DownBack")));
            this.mBtnOpenFile.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnOpenFile.ForeColor = System.Drawing.Color.Black;
            this.mBtnOpenFile.Location = new System.Drawing.Point(342, 24);
            this.mBtnOpenFile.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnOpenFile.MouseBack")));
            this.mBtnOpenFile.Name = "mBtnOpenFile";
            this.mBtnOpenFile.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnOpenFile.NormlBack")));
            this.mBtnOpenFile.Size = new System.Drawing.Size(90, 30);
            this.mBtnOpenFile.TabIndex = 2;
            this.mBtnOpenFile.Text = "Open File";
            this.mBtnOpenFile.UseVisualStyleBackColor = false;
            this.mBtnOpenFile.Click += new System.EventHandler(this.mBtnOpenFile_Click);
            // 
            // mLabFileSize
            // 
            this.mLabFileSize.Location = new System.Drawing.Point(6, 67);
            this.mLabFileSize.Name = "mLabFileSize";
            this.mLabFileSize.Size = new System.Drawing.Size(84, 20);
            this.mLabFileSize.TabIndex = 3;
            this.mLabFileSize.Text = "File Size";
            this.mLabFileSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mTextFileSize
            // 
            this.mTextFileSize.Location = new System.Drawing.Point(95, 65);
            this.mTextFileSize.Name = "mTextFileSize";
            this.mTextFileSize.ReadOnly = true;
            this.mTextFileSize.Size = new System.Drawing.Size(240, 23);
            this.mTextFileSize.TabIndex = 4;
            // 
            // mBtnStart
            // 
            this.mBtnStart.BackColor = System.Drawing.Color.Transparent;
            this.mBtnStart.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnStart.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnStart.DownBack")));
            this.mBtnStart.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnStart.ForeColor = System.Drawing.Color.Black;
            this.mBtnStart.Location = new System.Drawing.Point(190, 135);
            this.mBtnStart.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnStart.MouseBack")));
            this.mBtnStart.Name = "mBtnStart";
            this.mBtnStart.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnStart.NormlBack")));
            this.mBtnStart.Size = new System.Drawing.Size(100, 33);
            this.mBtnStart.TabIndex = 1;
            this.mBtnStart.Text = "Start";
            this.mBtnStart.UseVisualStyleBackColor = false;
            this.mBtnStart.Click += new System.EventHandler(this.mBtnStart_Click);
            // 
            // mLabStatus
            // 
            this.mLabStatus.ForeColor = System.Drawing.Color.Black;
            this.mLabStatus.Location = new System.Drawing.Point(20, 180);
            this.mLabStatus.Name = "mLabStatus";
            this.mLabStatus.Size = new System.Drawing.Size(440, 28);
            this.mLabStatus.TabIndex = 2;
            this.mLabStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UpgradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(480, 220);
            this.Controls.Add(this.mLabStatus);
            this.Controls.Add(this.mBtnStart);
            this.Controls.Add(this.mGroupFirmData);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upgrade Reader";
            this.mGroupFirmData.ResumeLayout(false);
            this.mGroupFirmData.PerformLayout();
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinGroupBox mGroupFirmData;
        private System.Windows.Forms.Label mLabFilePath;
        private System.Windows.Forms.TextBox mTextFilePath;
        private CCWin.SkinControl.SkinButton mBtnOpenFile;
        private System.Windows.Forms.Label mLabFileSize;
        private System.Windows.Forms.TextBox mTextFileSize;
        private CCWin.SkinControl.SkinButton mBtnStart;
        private System.Windows.Forms.Label mLabStatus;
    }
}
