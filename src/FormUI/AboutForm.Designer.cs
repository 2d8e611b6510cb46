namespace MI610ThirdEdition.FormUI
{
    partial class AboutForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.mLabSoftwareName = new System.Windows.Forms.Label();
            this.mLabVersion = new System.Windows.Forms.Label();
            this.mBtnOK = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // mLabSoftwareName
            // 
            this.mLabSoftwareName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabSoftwareName.Location = new System.Drawing.Point(20, 30);
            this.mLabSoftwareName.Name = "mLabSoftwareName";
            this.mLabSoftwareName.Size = new System.Drawing.Size(320, 25);
            this.mLabSoftwareName.TabIndex = 0;
            this.mLabSoftwareName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mLabVersion
            // 
            this.mLabVersion.Location = new System.Drawing.Point(20, 65);
            this.mLabVersion.Name = "mLabVersion";
            this.mLabVersion.Size = new System.Drawing.Size(320, 25);
            this.mLabVersion.TabIndex = 1;
            this.mLabVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mBtnOK
            // 
            this.mBtnOK.BackColor = System.Drawing.Color.Transparent;
            this.mBtnOK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnOK.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK.DownBack")));
            this.mBtnOK.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnOK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnOK.ForeColor = System.Drawing.Color.Black;
            this.mBtnOK.Location = new System.Drawing.Point(130, 115);
            this.mBtnOK.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK.MouseBack")));
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK.NormlBack")));
            this.mBtnOK.Size = new System.Drawing.Size(100, 33);
            this.mBtnOK.TabIndex = 2;
            this.mBtnOK.Text = "OK";
            this.mBtnOK.UseVisualStyleBackColor = false;
            this.mBtnOK.Click += new System.EventHandler(this.mBtnOK_Click);
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(360, 175);
            this.Controls.Add(this.mBtnOK);
            this.Controls.Add(this.mLabVersion);
            this.Controls.Add(this.mLabSoftwareName);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label mLabSoftwareName;
        private System.Windows.Forms.Label mLabVersion;
        private CCWin.SkinControl.SkinButton mBtnOK;
    }
}
