/*
 * Shows a small dialog where the user picks the interface language, preselected from the setting
 * code passed to the constructor. Load fills the list. A changed selection then asks for OK or
 * Cancel. OK calls MulitLanguages.SetLanguage with "cn" or "en" and ends the dialog with OK.
 * Cancel puts the list back to the starting choice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace MI610ThirdEdition.FormUI
{
    public partial class LanguageForm : Form
    {
        private string mCurrentLangugeSetting;

        /// <summary>
        /// True while code changes the list selection itself, so SelectedIndexChanged ignores those
        /// changes instead of prompting.
        /// </summary>
        private bool mIsInit = false;

        public LanguageForm(string currentLangugeSetting)
        {
            InitializeComponent();

            mCurrentLangugeSetting = currentLangugeSetting;
        }

        private void LanguageForm_Load(object sender, EventArgs e)
        {
            InitUI();
        }

        private void InitUI()
        {
            mIsInit = true;
             mComLanguage.Items.AddRange(new string[]{"简体中文","English"});
            // Index 0 is 简体中文 and index 1 is English, in the AddRange order above; any code other
            // than "cn", null included, selects English.
            switch ( mCurrentLangugeSetting)
             {
                 case "en":
                     mComLanguage.SelectedIndex = 1;
                     break;
                 case "cn":
                     mComLanguage.SelectedIndex = 0;
                     break;
                 default:
                     mComLanguage.SelectedIndex = 1;
                     break;
             }

             this.Text = MulitLanguages.LANGUAGE_TITLE;
             mLabLanguage.Text = MulitLanguages.LANGUAGE_LABEL;

            mIsInit = false;
        }

        private void mComLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mIsInit == true)
            {
                return;
            }

            DialogResult drTip = MessageBox.Show(MulitLanguages.MESSAGE_CHANGE_LANGUAGE_TIPS, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (drTip == DialogResult.Cancel)
            {
                // The list shows the setting again, as InitUI chose it.
                mIsInit = true;
                mComLanguage.SelectedIndex = mCurrentLangugeSetting == "cn" ? 0 : 1;
                mIsInit = false;
                return;
            }

            switch (mComLanguage.SelectedIndex)
            {
                case 0:
                    MulitLanguages.SetLanguage("cn");
                    break;
                case 1:
                    MulitLanguages.SetLanguage("en");
                    break;
            }

            // Setting DialogResult closes a form shown with ShowDialog; the Cancel path returns
            // earlier and leaves the dialog open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
