/*
 * Lets the user open a link to a device over USB, RS485 serial or TCP and then send it a new
 * account name and password. The connect button picks the path from the connection-type list. USB
 * and serial run on the UI thread, while TCP runs on a background thread that reads its inputs and
 * sets controls through Invoke. Each path calls DeviceExitCommunicate2, then
 * DeviceInitCommunicate2, then HandShakeConnect, and reports through WriteLogcat into the status
 * label. The change-key button calls UHFModifyAdmin on whatever link is open; it does not check
 * that a connect succeeded first. ConnectType records the last path tried.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MI610ThirdEdition.FormUI
{
    public partial class ReSetPwdForm : Form
    {

        /// <summary>
        /// 0:USB
        /// 1:RS485
        /// 2:TCP
        /// </summary>
        public int ConnectType = -1;
        public ReSetPwdForm()
        {
            // The control texts below are overwritten by SetLanguage, so the controls must exist
            // before it runs.
            InitializeComponent();
            SetLanguage();
            // Replaces the designer title with the localized one.
            this.Text = MulitLanguages.ResetAccountPwd;
        }

        /// <summary>
        /// 这是语言切换
        /// </summary>
        void SetLanguage()
        {
            lab_newAccount.Text = MulitLanguages.lab_newAccount;
            lab_newPwd.Text = MulitLanguages.lab_newPwd;
            btn_changeKey.Text = MulitLanguages.btn_changeKey;
            btn_Cancel.Text = MulitLanguages.btn_Cancel;
            btn_connect.Text = MulitLanguages.btn_connect;
        }
        /// <summary>
        /// 错误日志
        /// </summary>
        /// <param name="status"></param>
        /// <param name="msg"></param>
        private void WriteLogcat(int status, string msg)
        {
            // Exceptions are swallowed, for example if Invoke runs after the form is gone.
            try
            {
                // The TCP worker's calls run on the UI thread, which owns the label.
                if (InvokeRequired)
                {
                    // Re-enters this method on the UI thread with the same arguments, then returns
                    // so the label is not touched from the worker.
                    Invoke(new Action<int, string>(WriteLogcat), status, msg);
                    return;
                }
                // Two device codes get fixed texts, and any other status shows the caller's
                // message.
                if (status == Helper.ProtocoHelper.DEVICE_ERROR_NO_CONNECT)
                {
                    mLabStatus.Text = MulitLanguages.MESSAGE_DEVICE_NO_CONNECTED;
                }
                else if (status == Helper.ProtocoHelper.DEVICE_ERROR_TIMEOUT)
                {
                    mLabStatus.Text = "timeout";
                }
                else
                {
                    mLabStatus.Text = msg;
                }
                // Any status other than DEVICE_ERROR_OK turns the text red, including the literal
                // 1 used for input checks.
                if (status == Helper.ProtocoHelper.DEVICE_ERROR_OK)
                {
                    mLabStatus.ForeColor = Color.Black;
                }
                else
                {
                    mLabStatus.ForeColor = Color.Red;
                }
            }
            catch (Exception)
            { }
        }

       
        private void btn_changeKey_Click(object sender, EventArgs e)
        {
            // The text box caps input at 16 characters, so the lengths cast to byte below stay
            // small.
            string str = this.txt_newAccount.Text.Trim();
            // An empty or all-space name stops here, before anything is sent to the device.
            if (string.IsNullOrEmpty(str))
            {
                WriteLogcat(1, MulitLanguages.lab_newAccount + "：" + MulitLanguages.MESSAGE_Not_Empty);
                return;
            }
            byte[] admin = null;
            try
            {
                // One byte per character, so a non-empty trimmed string gives a non-empty array
                // and admin[0] exists.
                admin = Encoding.ASCII.GetBytes(str);
            }
            catch (Exception)
            {
                WriteLogcat(1, MulitLanguages.lab_newAccount + "：" + MulitLanguages.MESSAGE_Format_err);
                return;
            }
            str = this.txt_newPwd.Text.Trim();
            if (string.IsNullOrEmpty(str))
            {
                WriteLogcat(1, MulitLanguages.lab_newPwd + "：" + MulitLanguages.MESSAGE_Not_Empty);
                return;
            }
            byte[] key = null;
            try
            {
                key = Encoding.ASCII.GetBytes(str);
            }
            catch (Exception)
            {
                WriteLogcat(1, MulitLanguages.lab_newPwd + "：" + MulitLanguages.MESSAGE_Format_err);
                return;
            }

            // Passes the first element by ref with an explicit length, so the native side reads
            // the whole array from there.
            int ret = Helper.ProtocoHelper.UHFModifyAdmin(255, ref admin[0], (byte)admin.Length, ref key[0], (byte)key.Length);
            if (ret != Helper.ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(ret, MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }
            WriteLogcat(ret, MulitLanguages.MESSAGE_AIO_Success);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog with Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btn_Connect_Click(object sender, EventArgs e)
        {

            byte[] szDeviceModel = new byte[15];
            byte[] handshakeKey = new byte[16];
            byte reader_type = 0;
            int ret = 0;
            // Index 0 is USB and 1 is RS485, matching the list built in ReSetPwdForm_Load; any
            // other index, including -1, takes the TCP branch.
            int i = cb_connect_type.SelectedIndex;
            if (i == 0)
            {
                /***********判断USB是否有设备插入***************/
                Helper.ProtocoHelper.DeviceExitCommunicate2();
                ConnectType = 0;
                // The last argument is 1 here, 0 for serial and 2 for TCP, and each path passes
                // its own port and speed.
                ret = Helper.ProtocoHelper.DeviceInitCommunicate2(0, 0, ref szDeviceModel[0], 1);
                if (ret != Helper.ProtocoHelper.DEVICE_ERROR_OK)
                {
                    // Any init failure is reported as device-not-found, whatever code came back.
                    WriteLogcat(Helper.ProtocoHelper.DEVICE_ERROR_NOT_FOUND_DEVICE, MulitLanguages.MESSAGE_NOT_FOUND_DEVICE);
                    return;
                }
                // The handshake fills reader_type and handshakeKey, but neither is read
                // afterwards.
                ret = Helper.ProtocoHelper.HandShakeConnect(255, 1, ref reader_type, ref handshakeKey[0]);
                if (ret != Helper.ProtocoHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat(ret, MulitLanguages.MESSAGE_CONNECT_FAIL);
                    return;
                }
                WriteLogcat(Helper.ProtocoHelper.DEVICE_ERROR_OK, MulitLanguages.MESSAGE_CONNECT_SUCCESFUL);
            }
            else if (i == 1)
            {
                Helper.ProtocoHelper.DeviceExitCommunicate2();
                ConnectType = 1;
                //RS485
                int iport, ibaudrate;
                string s = "";
                try
                {
                    // Drops the first three characters of the port name: "COM5" gives "5", so
                    // iport is 5 and 4 is passed to init. Text shorter than three characters
                    // throws and lands in the catch.
                    s = cb_rs485_port.Text.Substring(3);
                    iport = Convert.ToInt32(s);
                }
                catch (Exception)
                {
                    MyMessageName.MyMessageBox.ShowError(MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                    return;
                }
                try
                {
                    // Parses the selected rate, such as "115200", from the fixed list.
                    ibaudrate = Convert.ToInt32(cb_rs485_baudrate.Text);
                }
                catch (Exception)
                {
                    MyMessageName.MyMessageBox.ShowError(MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                    return;
                }
                ret = Helper.ProtocoHelper.DeviceInitCommunicate2(iport - 1, ibaudrate, ref szDeviceModel[0], 0);
                if (ret != Helper.ProtocoHelper.DEVICE_ERROR_OK)
                {
                    // On a first failure the link is closed and the open is retried once with the
                    // same settings before giving up.
                    Helper.ProtocoHelper.DeviceExitCommunicate2();
                    ret = Helper.ProtocoHelper.DeviceInitCommunicate2(iport - 1, ibaudrate, ref szDeviceModel[0], 0);
                    if (ret != Helper.ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        MyMessageName.MyMessageBox.ShowError(MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                        return;
                    }
                }

                ret = Helper.ProtocoHelper.HandShakeConnect(255, 1, ref reader_type, ref handshakeKey[0]);
                if (ret != Helper.ProtocoHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat(ret, MulitLanguages.MESSAGE_CONNECT_FAIL);
                    return;
                }
                WriteLogcat(Helper.ProtocoHelper.DEVICE_ERROR_OK, MulitLanguages.MESSAGE_CONNECT_SUCCESFUL);
            }
            else
            {
                //TCP
                Thread thTCP = new Thread(TcpConnectThread);
                // A background thread does not keep the process alive if the app exits while a TCP
                // connect is still blocking.
                thTCP.IsBackground = true;
                thTCP.Start();
            }
        }
        void TcpConnectThread()
        {
            byte[] handshakeKey = new byte[16];
            byte reader_type = 0;
            byte[] ipBytes = new byte[15];
            // Set on the worker thread, so ConnectType changes only after the thread starts.
            ConnectType = 2;
            Helper.ProtocoHelper.DeviceExitCommunicate2();
            // Control text must be read on the UI thread, so the worker fetches it through a
            // synchronous Invoke.
            string ip = (string)Invoke(new Func<string>(() => cb_TCP_ip.Text.Trim()));
            if (string.IsNullOrEmpty(ip))
            {
                MyMessageName.MyMessageBox.ShowError(MulitLanguages.MESSAGE_CONNECT_FAIL);
                return;
            }
            // The IP text goes to the device layer as ASCII bytes; for TCP, the model buffer slot
            // carries the address instead.
            ipBytes = Encoding.ASCII.GetBytes(ip);
            int port = 0;
            try
            {
                // Non-numeric or empty port text throws inside Convert and lands in the catch.
                port = Convert.ToInt32((string)Invoke(new Func<string>(() => txt_TCP_port.Text.Trim())));
            }
            catch (Exception)
            {
                MyMessageName.MyMessageBox.ShowError(MulitLanguages.lab_TCP_port + ":" + MulitLanguages.MESSAGE_AIO_openDoor);
                return;
            }
            // Shows the wait message and disables the button before the blocking init, so the user
            // cannot start a second connect meanwhile.
            WriteLogcat(Helper.ProtocoHelper.DEVICE_ERROR_OK, MulitLanguages.MESSAGE_wait);
            EnableConnect(false);
            int ret = Helper.ProtocoHelper.DeviceInitCommunicate2(port, 0, ref ipBytes[0], 2);
            if (ret != Helper.ProtocoHelper.DEVICE_ERROR_OK)
            {
                Helper.ProtocoHelper.DeviceExitCommunicate2();
                // Reports an OK status with empty text to clear the wait message before the error
                // box.
                WriteLogcat(Helper.ProtocoHelper.DEVICE_ERROR_OK, "");
                MyMessageName.MyMessageBox.ShowError(MulitLanguages.MESSAGE_CONNECT_FAIL);
                // The button is re-enabled only on the failure paths; after a successful handshake
                // it stays disabled.
                EnableConnect(true);
                return;
            }
            ret = Helper.ProtocoHelper.HandShakeConnect(255, 1, ref reader_type, ref handshakeKey[0]);
            if (ret != Helper.ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(ret, MulitLanguages.MESSAGE_CONNECT_FAIL);
                EnableConnect(true);
                return;
            }
            WriteLogcat(Helper.ProtocoHelper.DEVICE_ERROR_OK, MulitLanguages.MESSAGE_CONNECT_SUCCESFUL);
        }

        /// <summary>
        /// Sets the connect button from the TCP worker on the UI thread. Once the dialog is closed
        /// there is no button left to set.
        /// </summary>
        private void EnableConnect(bool enabled)
        {
            try
            {
                // Invoke blocks the worker until the UI thread has set the button.
                Invoke(new MethodInvoker(() => btn_connect.Enabled = enabled));
            }
            catch (Exception)
            { }
        }

        private void cb_connect_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows only the group for the chosen type; the else branch covers TCP and also -1,
            // when nothing is selected.
            int connecttype = cb_connect_type.SelectedIndex;
            if (connecttype == 0)
            {
                //USB
                gb_usb.Visible = true;
                gb_rs485.Visible = false;
                gb_TCP.Visible = false;
            }
            else if (connecttype == 1)
            {
                gb_usb.Visible = false;
                gb_rs485.Visible = true;
                gb_TCP.Visible = false;
            }
            else
            {
                gb_usb.Visible = false;
                gb_rs485.Visible = false;
                gb_TCP.Visible = true;
            }
        }

        private void ReSetPwdForm_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex to 0 raises SelectedIndexChanged, so the USB group is shown
            // first.
            cb_connect_type.Items.AddRange(new string[] { "USB", "RS485","TCP/IP" });
            cb_connect_type.SelectedIndex = 0;
            string[] baudrate = { "9600", "19200", "38400", "57600", "115200" };
            cb_rs485_baudrate.Items.AddRange(baudrate);
            // Index 4 selects "115200" as the default rate.
            cb_rs485_baudrate.SelectedIndex = 4;
            Point p = gb_usb.Location;
            // All three groups are moved onto the USB group's spot so they overlap, and the
            // visibility switch decides which one shows.
            gb_TCP.Location = p;
            gb_rs485.Location = p;
        }

        private void cb_rs485_port_MouseClick(object sender, MouseEventArgs e)
        {
            // The list is rebuilt on every click, so ports plugged in after the form opened
            // appear.
            cb_rs485_port.Items.Clear();
            string[] s = Helper.SerialProtFindHelper.GetCom();
            // With no ports found the list stays empty, and a connect then fails with the
            // serial-port error.
            if (s != null && s.Length > 0)
            {
                cb_rs485_port.Items.AddRange(s);
                cb_rs485_port.SelectedIndex = 0;
            }

        }
    }
}
