/*
 * Checks the take-away tag reading interval typed into the dialog and sends it to the reader
 * through ProtocoHelper, reporting the result in a message box. All the work happens in the Set
 * button handler, and Cancel closes the form.
 */
using CCWin.SkinControl;
using System;
using System.Windows.Forms;
using MI610ThirdEdition.Helper;

namespace MI610ThirdEdition.FormUI
{
    public partial class UHFSetForm : Form
    {
        public UHFSetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reader address passed on every set call; nothing in this form changes it.
        /// </summary>
        byte mAddr = 0xFF;
        private void UHFSetForm_Load(object sender, EventArgs e)
        {
       
        }

        private void mBtnOK_Click(object sender, EventArgs e)
        {
            int interval = 0;

            if (mTextReadInterValTime.Text.Trim().Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("Please input take away read interval time!");
                return;
            }
            try
            {
                // Convert.ToInt32 throws on text that isn't digits, and the catch turns that into
                // a message. The box allows only three characters, so "-5" still parses here and
                // is stopped by the range check.
                interval = System.Convert.ToInt32(mTextReadInterValTime.Text.Trim());
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Take away read interval time failed, Please input decimal!");
                return;
            }
            // Keeps the byte cast below lossless: 300 would otherwise wrap to 44.
            if ((interval < 1) || (interval >255))
            {
                System.Windows.Forms.MessageBox.Show("Please input take away read interval time between 1 and 255");
                return;
            }

            int ret = ProtocoHelper.UHFSetReaderInvalidTime(mAddr, (byte)interval);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                // A missing connection gets its own message, and any other non-OK code gets the
                // generic failure message.
                if (ret == ProtocoHelper.DEVICE_ERROR_NO_CONNECT)
                {
                    System.Windows.Forms.MessageBox.Show("Device not connect!");
                    return;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Set Reader Invalid Time failed!");
                }
               
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Set Reader Invalid Time successful !");
            }
        }

        private void mBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
