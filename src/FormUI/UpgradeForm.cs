/*
 * Lets the user pick a firmware file and sends all of it to the reader. Opening a file fills the
 * path box and the byte-size box. Start reads the file named in the path box again and passes
 * every byte to ProtocoHelper.UHFUpgradeFirmware at address 0xFF, then reports the outcome in
 * mLabStatus.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MI610ThirdEdition.Helper;

namespace MI610ThirdEdition.FormUI
{
    public partial class UpgradeForm : Form
    {
        public UpgradeForm()
        {
            InitializeComponent();

            // Captions are read from MulitLanguages once, at construction, so a later change to
            // those strings leaves this form's text as it was.
            this.Text = MulitLanguages.RBUTTON_UPGRADE;
            mGroupFirmData.Text = MulitLanguages.GROUP_FIRM_DATA;
            mLabFilePath.Text = MulitLanguages.LABEL_FILE_PATH;
            mLabFileSize.Text = MulitLanguages.LABEL_FILE_SIZE;
            mBtnOpenFile.Text = MulitLanguages.BUTTON_OPEN_FILE;
            mBtnStart.Text = MulitLanguages.BUTTON_START;
        }

        private void mBtnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = MulitLanguages.OPEN_DIALOG_TILE;
            openFileDialog.Filter = "Bin(*.bin)|*.bin|All file (*.*)|*.*";
            openFileDialog.RestoreDirectory = true;
            // Cancel keeps the previous path and size. Any other result is taken as a chosen file.
            if (openFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            mTextFilePath.Text = openFileDialog.FileName;
            mTextFileSize.Text = new FileInfo(openFileDialog.FileName).Length.ToString();
        }

        private void mBtnStart_Click(object sender, EventArgs e)
        {
            if (mTextFilePath.Text.Equals(""))
            {
                mLabStatus.Text = MulitLanguages.MESSAGE_PLEASE_OPEN_FILE;
                return;
            }

            byte[] data;
            try
            {
                data = File.ReadAllBytes(mTextFilePath.Text);
            }
            catch (Exception)
            {
                mLabStatus.Text = MulitLanguages.MESSAGE_OPEN_FILE_FAILED;
                return;
            }

            // The call runs on the UI thread, so the window does not respond until the library
            // returns. Any result other than DEVICE_ERROR_OK, such as DEVICE_ERROR_TIMEOUT (0x11),
            // is shown as a failed upgrade.
            if (ProtocoHelper.UHFUpgradeFirmware(0xFF, data, data.Length) == ProtocoHelper.DEVICE_ERROR_OK)
            {
                mLabStatus.Text = MulitLanguages.MESSAGE_UPGRADE_COMPLETE;
            }
            else
            {
                mLabStatus.Text = MulitLanguages.MESSAGE_UPGRADE_FAILED;
            }
        }
    }
}
