namespace MI610ThirdEdition.FormUI
{
    partial class LanguageForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanguageForm));
            this.mComLanguage = new System.Windows.Forms.ComboBox();
            this.mLabLanguage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mComLanguage
            // 
            this.mComLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComLanguage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mComLanguage.FormattingEnabled = true;
            this.mComLanguage.Location = new System.Drawing.Point(136, 74);
            this.mComLanguage.Name = "mComLanguage";
            this.mComLanguage.Size = new System.Drawing.Size(180, 28);
            this.mComLanguage.TabIndex = 0;
            this.mComLanguage.SelectedIndexChanged += new System.EventHandler(this.mComLanguage_SelectedIndexChanged);
            // 
            // mLabLanguage
            // 
            this.mLabLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLabLanguage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabLanguage.ForeColor = System.Drawing.Color.Black;
            this.mLabLanguage.Location = new System.Drawing.Point(3, 77);
            this.mLabLanguage.Name = "mLabLanguage";
            this.mLabLanguage.Size = new System.Drawing.Size(127, 20);
            this.mLabLanguage.TabIndex = 1;
            this.mLabLanguage.Text = "Language";
            this.mLabLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LanguageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(404, 176);
            this.Controls.Add(this.mLabLanguage);
            this.Controls.Add(this.mComLanguage);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanguageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LanguageForm";
            this.Load += new System.EventHandler(this.LanguageForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox mComLanguage;
        private System.Windows.Forms.Label mLabLanguage;

    }
}
