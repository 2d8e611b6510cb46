namespace MI610ThirdEdition
{
    partial class Form1
    {
        private void InitializeComponentPart4()
        {
            this.Controls.Add(this.mTab);
            this.Controls.Add(this.mLabStatus);
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
