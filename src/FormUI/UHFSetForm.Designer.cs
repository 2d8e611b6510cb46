namespace MI610ThirdEdition.FormUI
{
    partial class UHFSetForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UHFSetForm));
            this.mBtnCancel = new CCWin.SkinControl.SkinButton();
            this.mBtnOK = new CCWin.SkinControl.SkinButton();
            this.mGroupTagReadinfInterval = new CCWin.SkinControl.SkinGroupBox();
            this.mTextReadInterValTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mLabTagReadingInterval = new System.Windows.Forms.Label();
            this.mGroupTagReadinfInterval.SuspendLayout();
            this.SuspendLayout();
            // 
            // mBtnCancel
            // 
            this.mBtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.mBtnCancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnCancel.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.DownBack")));
            this.mBtnCancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnCancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnCancel.ForeColor = System.Drawing.Color.Black;
            this.mBtnCancel.Location = new System.Drawing.Point(219, 160);
            this.mBtnCancel.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.MouseBack")));
            this.mBtnCancel.Name = "mBtnCancel";
            this.mBtnCancel.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.NormlBack")));
            this.mBtnCancel.Size = new System.Drawing.Size(100, 33);
            this.mBtnCancel.TabIndex = 6;
            this.mBtnCancel.Text = "Cancel";
            this.mBtnCancel.UseVisualStyleBackColor = false;
            this.mBtnCancel.Click += new System.EventHandler(this.mBtnCancel_Click);
            // 
            // mBtnOK
            // 
            this.mBtnOK.BackColor = System.Drawing.Color.Transparent;
            this.mBtnOK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnOK.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK.DownBack")));
            this.mBtnOK.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnOK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnOK.ForeColor = System.Drawing.Color.Black;
            this.mBtnOK.Location = new System.Drawing.Point(62, 160);
            this.mBtnOK.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK.MouseBack")));
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK.NormlBack")));
            this.mBtnOK.Size = new System.Drawing.Size(100, 33);
            this.mBtnOK.TabIndex = 5;
            this.mBtnOK.Text = "Set";
            this.mBtnOK.UseVisualStyleBackColor = false;
            this.mBtnOK.Click += new System.EventHandler(this.mBtnOK_Click);
            // 
            // mGroupTagReadinfInterval
            // 
            this.mGroupTagReadinfInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTagReadinfInterval.BorderColor = System.Drawing.Color.Black;
            this.mGroupTagReadinfInterval.Controls.Add(this.mTextReadInterValTime);
            this.mGroupTagReadinfInterval.Controls.Add(this.label11);
            this.mGroupTagReadinfInterval.Controls.Add(this.mLabTagReadingInterval);
            this.mGroupTagReadinfInterval.ForeColor = System.Drawing.Color.Black;
            this.mGroupTagReadinfInterval.Location = new System.Drawing.Point(62, 43);
            this.mGroupTagReadinfInterval.Name = "mGroupTagReadinfInterval";
            this.mGroupTagReadinfInterval.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTagReadinfInterval.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupTagReadinfInterval.Size = new System.Drawing.Size(257, 78);
            this.mGroupTagReadinfInterval.TabIndex = 7;
            this.mGroupTagReadinfInterval.TabStop = false;
            this.mGroupTagReadinfInterval.Text = "Take Wway Tag Reading Interval";
            this.mGroupTagReadinfInterval.TitleBorderColor = System.Drawing.Color.Transparent;
            this.mGroupTagReadinfInterval.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTagReadinfInterval.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mTextReadInterValTime
            // 
            this.mTextReadInterValTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextReadInterValTime.Location = new System.Drawing.Point(93, 32);
            this.mTextReadInterValTime.MaxLength = 3;
            this.mTextReadInterValTime.Name = "mTextReadInterValTime";
            this.mTextReadInterValTime.Size = new System.Drawing.Size(71, 23);
            this.mTextReadInterValTime.TabIndex = 102;
            this.mTextReadInterValTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(172, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "s";
            // 
            // mLabTagReadingInterval
            // 
            this.mLabTagReadingInterval.AutoSize = true;
            this.mLabTagReadingInterval.Location = new System.Drawing.Point(53, 35);
            this.mLabTagReadingInterval.Name = "mLabTagReadingInterval";
            this.mLabTagReadingInterval.Size = new System.Drawing.Size(36, 17);
            this.mLabTagReadingInterval.TabIndex = 0;
            this.mLabTagReadingInterval.Text = "Time";
            this.mLabTagReadingInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UHFSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(386, 222);
            this.Controls.Add(this.mGroupTagReadinfInterval);
            this.Controls.Add(this.mBtnCancel);
            this.Controls.Add(this.mBtnOK);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UHFSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configure Parameters";
            this.Load += new System.EventHandler(this.UHFSetForm_Load);
            this.mGroupTagReadinfInterval.ResumeLayout(false);
            this.mGroupTagReadinfInterval.PerformLayout();
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinButton mBtnCancel;
        private CCWin.SkinControl.SkinButton mBtnOK;
        private CCWin.SkinControl.SkinGroupBox mGroupTagReadinfInterval;
        private System.Windows.Forms.TextBox mTextReadInterValTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label mLabTagReadingInterval;
    }
}
