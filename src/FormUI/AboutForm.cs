/*
 * About dialog whose title, product name and version text come from localized strings and
 * resources; OK closes it.
 */
using System;
using System.Windows.Forms;

namespace MI610ThirdEdition.FormUI
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();

            // Set after InitializeComponent, which creates these labels and would otherwise
            // overwrite the title with its own default.
            this.Text = MulitLanguages.RMENU_ABOUT;
            mLabSoftwareName.Text = Properties.Resources.mStrSoftwareName;
            mLabVersion.Text = MulitLanguages.LABEL_DEMO_VERSION + " " + Properties.Resources.mStrVersion;
        }

        private void mBtnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
