/*
 * Moves reader settings between the form and a ReaderSettings object, opens the reader link, and
 * manages the list of users stored on the reader. GetCurrentSystemSettings flattens the saved
 * configuration bean and four network text boxes into strings. SetCurrentSystemSettings parses
 * those strings back into controls and into mReadUHFConfigerBean, and refuses data from a
 * different module type. The connect handler checks the credentials, opens the link chosen in
 * cb_connect_type through ProtocoHelper, and hands off to ConnenctDeviceThread on a background
 * thread. User import and export also run on background threads: they page through the reader 50
 * users at a time and exchange Excel files through NpoiUtils. They share mLockObject and the
 * mIsImportUser, mIsExportUser and mIsExportRecord flags, so a user job refuses to start while
 * another is flagged, and clearing a flag stops the running worker.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using CCWin;
using System.IO;
using System.Management;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using Microsoft.Win32;
using MyMessageName;
using MI610ThirdEdition.Configer;
using MI610ThirdEdition.FormUI;
using MI610ThirdEdition.Service;
using MI610ThirdEdition.Util;
using MI610ThirdEdition.Bean;
using System.Net.Sockets;
using System.Linq;
using MI610ThirdEdition.Constant;
using MI610ThirdEdition.Helper;

namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns null when InitSaveConfigerBean reports failure, so callers must check the result
        /// before using it. Each numeric bean field is written as its decimal string, which
        /// SetCurrentSystemSettings reads back with Convert.ToInt32 or Convert.ToByte.
        /// </summary>
        private ReaderSettings GetCurrentSystemSettings()
        {
            if (!InitSaveConfigerBean())
            {
                return null;
            }
            // The four Sys_ values at the end come straight from the network text boxes, not from
            // the bean, so they carry whatever text the user typed.
            return new ReaderSettings()
            {
                ModuleType = mSaveConfigerBean.moduleType.ToString(),
                Buzzer = mSaveConfigerBean.buzzer.ToString(),
                LedSwitch = mSaveConfigerBean.ledSwitch.ToString(),
                WgWorkMode = mSaveConfigerBean.workMode.ToString(),
                TagNotTakeCardAwayTime = mSaveConfigerBean.tagNotTakeCardAwayTime.ToString(),
                WgMode = mSaveConfigerBean.wgMode.ToString(),
                WgStartBytes = mSaveConfigerBean.startByte.ToString(),
                WGCardOrder = mSaveConfigerBean.cardOrder.ToString(),
                Power = mSaveConfigerBean.power.ToString(),
                m610Power = mSaveConfigerBean.m610Power.ToString(),
                OutputTime = mSaveConfigerBean.outputTime.ToString(),
                TriggerTime = mSaveConfigerBean.triggerTime.ToString(),
                FreqSpace = mSaveConfigerBean.freqSpace.ToString(),
                FreqQuality = mSaveConfigerBean.freqQuality.ToString(),
                StartFreq = mSaveConfigerBean.startFreq.ToString(),
                Channel = mSaveConfigerBean.channel.ToString(),
                Area = mSaveConfigerBean.area.ToString(),
                Baudrate = mSaveConfigerBean.baudrate.ToString(),
                Address = mSaveConfigerBean.address.ToString(),
                RS485WorkMode = mSaveConfigerBean.rs485WorkMode.ToString(),
                RS485OutputSetting = mSaveConfigerBean.rs485OutputSetting.ToString(),
                RS485OutputLength = mSaveConfigerBean.rs485OutputLength.ToString(),
                RS485StartByte = mSaveConfigerBean.rs485StartByte.ToString(),
                LEDStandyStatus = mSaveConfigerBean.ledStandyStatus.ToString(),
                LEDReadCardStatus = mSaveConfigerBean.ledReadCardStatus.ToString(),
                ReaderNetworkMode = mSaveConfigerBean.transferModeSwitch.ToString(),
                OutputMode = mSaveConfigerBean.outputMode.ToString(),

                cb_AIO_workMode = mSaveConfigerBean.DeviceMode.ToString(),
                cb_auth = mSaveConfigerBean.verifyMode.ToString(),
                cb_AIO_readArea = mSaveConfigerBean.readArea.ToString(),
                txt_time = mSaveConfigerBean.openDoorTime.ToString(),
                cb_bluetoothMode= mSaveConfigerBean.BluetoothMode.ToString(),

                AIO_Reverse = mSaveConfigerBean.AIO_Reverse.ToString(),
                AIO_StartByte = mSaveConfigerBean.AIO_StartByte.ToString(),
                AIO_Length = mSaveConfigerBean.AIO_Length.ToString(),

                Sys_Ip = txt_sys_ip.Text,
                Sys_SubMask = txt_sys_subMask.Text,
                Sys_GateWay = txt_sys_gateWay.Text,
                Sys_Port = txt_sys_port.Text
            };
        }
        /// <summary>
        /// Applies an imported ReaderSettings to the controls in a fixed order and returns true
        /// only if every field converts and fits. Any exception is caught, shown and logged, after
        /// which the method returns false: for example a non-numeric string, or a SelectedIndex
        /// outside a combo box's item range. Controls and bean fields set before the failing field
        /// keep their new values, because nothing is rolled back.
        /// </summary>
        private bool SetCurrentSystemSettings(ReaderSettings settings)
        {
            int temp = 0;
            try
            {
                // The import is refused before any control changes when the module type differs
                // from the one held in mReadUHFConfigerBean. For example, settings saved with
                // module type 2 are rejected on a reader whose bean holds 1.
                temp = Convert.ToInt32(settings.ModuleType);
                if (temp != mReadUHFConfigerBean.moduleType)
                {
                    MessageBox.Show(MulitLanguages.MESSAGE_IMPORT_MODULE_TYPE_ERROR);
                    return false;
                }
                temp = Convert.ToInt32(settings.Buzzer);
                // Any positive value turns the buzzer on, and zero or a negative value turns it
                // off. The LED switch below follows the same rule.
                if (temp > 0)
                {
                    mCBtnBuzzer.Checked = true;
                }
                else
                {
                    mCBtnBuzzer.Checked = false;
                }
                temp = Convert.ToInt32(settings.LedSwitch);
                if (temp > 0)
                {
                    mCBtnLedSwitch.Checked = true;
                }
                else
                {
                    mCBtnLedSwitch.Checked = false;
                }
                temp = Convert.ToInt32(settings.WgWorkMode);
                // Only WORK_MODE_CONS selects continuous reading; every other value selects
                // trigger mode.
                if (ProtocoHelper.WORK_MODE_CONS == temp)
                {
                    mRBtnReadAlways.Checked = true;
                    mRBtnReadByTrigger.Checked = false;
                }
                else
                {
                    mRBtnReadAlways.Checked = false;
                    mRBtnReadByTrigger.Checked = true;
                }
                // A stored 1 is shown as 0. Any other value is divided by 10 with integer
                // division, so 50 shows as 5 and 15 shows as 1.
                temp = Convert.ToInt32(settings.TagNotTakeCardAwayTime);
                if (1 == temp)
                {
                    mTextReadInterValTime.Text = "0";
                }
                else
                {
                    mTextReadInterValTime.Text = (temp / 10).ToString();
                }
                // Maps the Wiegand bit count to an index of mComWgMode; for example, WG_FORMAT_52
                // selects index 1.
                int wgMode = Convert.ToInt32(settings.WgMode);
                switch (wgMode)
                {
                    case ProtocoHelper.WG_FORMAT_38:
                        temp = 0;
                        break;
                    case ProtocoHelper.WG_FORMAT_52:
                        temp = 1;
                        break;
                    case 66:
                        temp = 2;
                        break;
                    case 80:
                        temp = 3;
                        break;
                    case ProtocoHelper.WG_FORMAT_88:
                        temp = 2;
                        break;
                    case 102:
                        temp = 5;
                        break;
                    case 116:
                        temp = 6;
                        break;
                    case 130:
                        temp = 7;
                        break;
                    case 144:
                        temp = 8;
                        break;
                    case 152:
                        temp = 9;
                        break;
                }
                // Setting this index raises mComWgMode_SelectedIndexChanged when the index
                // changes. That handler refills mComStartBytes and resets it to 0, which is why
                // the start byte is applied only after the mode.
                mComWgMode.SelectedIndex = temp;
                temp = Convert.ToInt32(settings.WgStartBytes);
                mComStartBytes.SelectedIndex = temp;
                temp = Convert.ToInt32(settings.WGCardOrder);
                // INVERTED_ORDER checks the inverted button and any other value checks forward
                // output; both buttons are set in each branch.
                if (ProtocoHelper.INVERTED_ORDER == temp)
                {
                    mRBtnInvertedOutput.Checked = true;
                    mRBtnForwradOutput.Checked = false;
                }
                else
                {
                    mRBtnInvertedOutput.Checked = false;
                    mRBtnForwradOutput.Checked = true;
                }

                // m610Power goes straight into the bean, ahead of the SetPower call that takes the
                // Power value.
                mReadUHFConfigerBean.m610Power = Convert.ToInt32(settings.m610Power);
                SetPower(Convert.ToByte(settings.Power));
                mTextOputTime.Text = settings.OutputTime;
                mTextReadTime.Text = settings.TriggerTime;

                // The six frequency values are all converted before any of them is stored, so a
                // bad value throws before those bean fields change.
                byte moduleType = Convert.ToByte(settings.ModuleType);
                byte freqSpace = Convert.ToByte(settings.FreqSpace);
                byte freqQuality = Convert.ToByte(settings.FreqQuality);
                int startFreq = Convert.ToInt32(settings.StartFreq);
                byte channel = Convert.ToByte(settings.Channel);
                byte area = Convert.ToByte(settings.Area);

                // All six frequency fields are written into mReadUHFConfigerBean before
                // ShowReaderFrequency runs.
                mReadUHFConfigerBean.moduleType = moduleType;
                mReadUHFConfigerBean.freqSpace = freqSpace;
                mReadUHFConfigerBean.freqQuality = freqQuality;
                mReadUHFConfigerBean.startFreq = startFreq;
                mReadUHFConfigerBean.channel = channel;
                mReadUHFConfigerBean.area = area;
                ShowReaderFrequency();

                // Baud rate and address are copied as text without conversion, so a malformed
                // value does not throw here.
                mComBaudrate.Text = settings.Baudrate;
                mTextAddress.Text = settings.Address;
                temp = Convert.ToInt32(settings.RS485WorkMode);
                // RS485_WORKMODE_LISTEN checks the auto-work button; any other value selects
                // polling.
                if (temp == ProtocoHelper.RS485_WORKMODE_LISTEN)
                {
                    mRBtnPollingMode.Checked = false;
                    mRBtnAutoWork.Checked = true;
                }
                else
                {
                    mRBtnPollingMode.Checked = true;
                    mRBtnAutoWork.Checked = false;
                }
                temp = Convert.ToInt32(settings.RS485OutputSetting);
                if (temp == ProtocoHelper.RS485_OUTPUT_INVERTED)
                {
                    mRBtnRS485ForwardOutput.Checked = false;
                    mRBtnRS485InvertedOutput.Checked = true;
                }
                else
                {
                    mRBtnRS485ForwardOutput.Checked = true;
                    mRBtnRS485InvertedOutput.Checked = false;
                }
                // The length is parsed and then written back as text. If this changes the combo's
                // selection, its handler rebuilds mComRS485StartByte from 0 to 12 minus the
                // length, so the start byte is set afterwards.
                temp = Convert.ToInt32(settings.RS485OutputLength);
                mComRS485OutputLength.Text = temp.ToString();
                temp = Convert.ToInt32(settings.RS485StartByte);
                mComRS485StartByte.SelectedIndex = temp;

                // LED states are used as raw item indexes; a value past the end of the list throws
                // and ends the import with the error message.
                temp = Convert.ToInt32(settings.LEDStandyStatus);
                mComLEDStandbySataus.SelectedIndex = temp;
                temp = Convert.ToInt32(settings.LEDReadCardStatus);
                mComLEDReadCardStatus.SelectedIndex = temp;
                temp = Convert.ToInt32(settings.ReaderNetworkMode);
                // A positive value selects transmission mode; zero or less selects ordinary mode.
                if (temp > 0)
                {
                    mRBtnOrdinaryMode.Checked = false;
                    mRBtnTransmissionMode.Checked = true;
                }
                else
                {
                    mRBtnOrdinaryMode.Checked = true;
                    mRBtnTransmissionMode.Checked = false;
                }
                // All three output buttons are cleared first, so an OutputMode other than WG, 485
                // or TCP leaves none of them checked.
                mRBtnWgMode.Checked = false;
                mRBtnRs485Mode.Checked = false;
                mRBtnTcpMode.Checked = false;
                temp = Convert.ToInt32(settings.OutputMode);
                switch (temp)
                {
                    case ConstantValue.OUTPUT_MODE_WG:
                        mRBtnWgMode.Checked = true;
                        break;
                    case ConstantValue.OUTPUT_MODE_485:
                        mRBtnRs485Mode.Checked = true;
                        break;
                    case ConstantValue.OUTPUT_MODE_TCP:
                        mRBtnTcpMode.Checked = true;
                        break;
                    default:
                        break;
                }


                temp = Convert.ToInt32(settings.cb_AIO_workMode);
                cb_AIO_workMode.SelectedIndex = temp;
                temp = Convert.ToInt32(settings.cb_AIO_readArea);
                // Read area, and AIO length below, are stored counting from 1, while the combo
                // boxes count from 0. A stored 1 selects index 0, and a stored 0 gives -1, which a
                // ComboBox takes as no selection.
                cb_AIO_readArea.SelectedIndex = temp-1;
                temp = Convert.ToInt32(settings.cb_bluetoothMode);
                cb_bluetoothMode.SelectedIndex = temp;

                // The door time is copied as text without any check.
                txt_time.Text = settings.txt_time;
                temp = Convert.ToInt32(settings.cb_auth);
                cb_auth.SelectedIndex = temp;


                // Only the exact string "1" selects inverted output; anything else, including "01"
                // or null, selects forward output.
                if (settings.AIO_Reverse == "1")
                {
                    rb_AIO_F.Checked = false;
                    rb_AIO_I.Checked = true;
                }
                else
                {
                    rb_AIO_F.Checked = true;
                    rb_AIO_I.Checked = false;
                }
                temp = Convert.ToInt32(settings.AIO_StartByte);
                cb_AIO_StartByte.SelectedIndex = temp;
                temp = Convert.ToInt32(settings.AIO_Length);
                cb_AIO_Length.SelectedIndex = temp-1;

                // The network fields are plain text with no validation here, the same way
                // GetCurrentSystemSettings read them.
                txt_sys_ip.Text = settings.Sys_Ip;
                txt_sys_subMask.Text = settings.Sys_SubMask;
                txt_sys_gateWay.Text = settings.Sys_GateWay;
                txt_sys_port.Text = settings.Sys_Port;
            }
            catch (Exception exception)
            {
                MessageBox.Show(MulitLanguages.MESSAGE_IMPORT_SETTING_PARAMETERS_ERROR);
                LogcatService.WriteLogcat(exception);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rebuilds the start-byte choices for the chosen Wiegand format and then selects 0. Index
        /// 0 offers 0 to 9, index 1 offers 0 to 8, and index 2 offers 0 to 5. Any other index
        /// returns early and leaves the previous list and selection in place.
        /// </summary>
        private void mComWgMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int max = 0;
            int wgMode = mComWgMode.SelectedIndex;
            switch (wgMode)
            {
                case 0:
                    max = 9;
                    break;
                case 1:
                    max = 8;
                    break;
                case 2:
                    max = 5;
                    break;
                default:
                    return;
            }
            mComStartBytes.Items.Clear();
            for (int i = 0; i <= max; i++)
            {
                mComStartBytes.Items.Add(i.ToString());
            }
            mComStartBytes.SelectedIndex = 0;
        }
        /// <summary>
        /// Offers start bytes from 0 to 12 minus the selected output length, then selects 0; a
        /// length of 4 gives nine entries, 0 to 8. The combo text must parse as an integer.
        /// </summary>
        private void mComRS485OutputLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            mComRS485StartByte.Items.Clear();
            int outputLength = Convert.ToInt32(mComRS485OutputLength.Text.Trim());
            for (int i = 0; i <= (12 - outputLength); i++)
            {
                mComRS485StartByte.Items.Add(i.ToString());
            }
            mComRS485StartByte.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the upgrade dialog modally, so this handler returns only after the dialog closes.
        /// </summary>
        private void mRBtnUpgrade_Click(object sender, EventArgs e)
        {
            UpgradeForm dlg = new UpgradeForm();
            dlg.ShowDialog();
        }

        private void mTab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Proceeds only while mBtnConnect is enabled, and calls DeviceExitCommunicate before
        /// showing the serial assistant modally.
        /// </summary>
        private void mRBtnSerialportAssistant_Click(object sender, EventArgs e)
        {
            if (!mBtnConnect.Enabled)
            {
                MessageBox.Show(MulitLanguages.MESSAGE_PELASE_DISCONNNECT_DEVICE);
                return;
            }
            ProtocoHelper.DeviceExitCommunicate();
            SerailportAssistantForm dlg = new SerailportAssistantForm();
            dlg.ShowDialog();
        }
        /// <summary>
        /// Uses the same guard as the serial assistant, but makes no communication call before the
        /// TCP assistant opens.
        /// </summary>
        private void mRBtnTcpAssistant_Click(object sender, EventArgs e)
        {
            if (!mBtnConnect.Enabled)
            {
                MessageBox.Show(MulitLanguages.MESSAGE_PELASE_DISCONNNECT_DEVICE);
                return;
            }
            TcpAssistantForm dlg = new TcpAssistantForm();
            dlg.ShowDialog();
        }
        /// <summary>
        /// Checks the credentials, opens the link chosen in cb_connect_type, and leaves the rest of
        /// the connection to background threads.
        /// </summary>
        private void btn_connect_Click(object sender, EventArgs e)
        {
            // Calls WriteLogcat with code 0 and a single space before any checks run.
            WriteLogcat(0, " ");

            // mIsConnecting is read under mLockObject, so a click during an attempt does nothing;
            // the lock is released before the slower work below.
            lock (mLockObject)
            {
                if (mIsConnecting)
                {
                    return;
                }
            }

            string value = txt_account.Text.Trim();
            if (string.IsNullOrEmpty(value))
            {
                WriteLogcat(1, MulitLanguages.lab_account + "：" + MulitLanguages.MESSAGE_Not_Empty);
                return;
            }
            byte[] accountBytes = null;
            try
            {
                // ASCII encoding turns non-ASCII characters into '?' instead of failing. The
                // buffer is zeroed first, so "abc" fills the first 3 bytes and the rest of the
                // first 16 stay zero. An account longer than mAccount makes Array.Copy throw, and
                // that is reported as a format error.
                accountBytes = System.Text.Encoding.ASCII.GetBytes(value);
                System.Array.Clear(mAccount, 0, 16);
                System.Array.Copy(accountBytes, 0, mAccount, 0, accountBytes.Length);
            }
            catch (Exception)
            {
                WriteLogcat(1, MulitLanguages.lab_account + "：" + MulitLanguages.MESSAGE_Format_err);
                return;
            }

            value = txt_pwd.Text.Trim();
            if (string.IsNullOrEmpty(value))
            {
                WriteLogcat(1, MulitLanguages.lab_pwd + "：" + MulitLanguages.MESSAGE_Not_Empty);
                return;
            }
            byte[] pwdBytes = null;
            try
            {
                // The password is packed into mPwd the same way.
                pwdBytes = System.Text.Encoding.ASCII.GetBytes(value);
                System.Array.Clear(mPwd, 0, 16);
                System.Array.Copy(pwdBytes, 0, mPwd, 0, pwdBytes.Length);
            }
            catch (Exception)
            {
                WriteLogcat(1, MulitLanguages.lab_pwd + "：" + MulitLanguages.MESSAGE_Format_err);
                return;
            }

            // This 15-byte buffer is passed by reference to its first element. For index 0 and
            // serial connections it stays all zero.
            byte[] b = new byte[15];
            int id = cb_connect_type.SelectedIndex;
            if (id == 0)
            {
                // Any earlier link is closed before a new one opens. Index 0 passes 0 for both
                // numeric arguments and 1 as the last argument, while ConnectType is set to 0.
                ProtocoHelper.DeviceExitCommunicate2();
                ConnectType = 0;
                int ret = ProtocoHelper.DeviceInitCommunicate2(0, 0, ref b[0], 1);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    
                    WriteLogcat(ProtocoHelper.DEVICE_ERROR_NOT_FOUND_DEVICE, MulitLanguages.MESSAGE_NOT_FOUND_DEVICE);
                    return;
                }
                
                // mReadType is assigned before the worker starts; the worker runs
                // ConnenctDeviceThread in the background so the UI thread is not blocked.
                mReadType = ProtocoHelper.FLAG_READ_DEVICE_SETTINGS;

                Thread deviceThread = new Thread (ConnenctDeviceThread);
                deviceThread.IsBackground = true;
                deviceThread.Start();
            }
            else if (id == 1)
            {
                ProtocoHelper.DeviceExitCommunicate2();
                ConnectType = 1;
                int com = 0, rs485_baudrate = 0;
                // The port text is expected to end in "(COMn)". For "Serial Port (COM12)" the
                // bracket is at 12, the first substring is "COM12", dropping three characters
                // leaves "12", and 11 is passed to the device call.
                String str = cb_rs485_port.Text;
                int iindex = str.IndexOf('(');
                String strc = str.Substring(iindex + 1, str.Length - iindex - 2);
                strc = strc.Substring(3, strc.Length - 3);
                try
                {
                    com = Convert.ToInt32(strc);
                }
                catch (Exception)
                {
                    MyMessageBox.ShowError(MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                    return;
                }

                try
                {
                    rs485_baudrate = Convert.ToInt32(cb_rs485_baudrate.Text);
                }
                catch (Exception)
                {
                    MyMessageBox.ShowError(MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                    return ;
                }

                // A failed open is retried once after closing the link; only a second failure is
                // reported.
                if (ProtocoHelper.DeviceInitCommunicate2(com - 1, rs485_baudrate, ref b[0], 0) != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    ProtocoHelper.DeviceExitCommunicate2();
                    if (ProtocoHelper.DeviceInitCommunicate2(com - 1, rs485_baudrate, ref b[0], 0) != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        MyMessageBox.ShowError(MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                        return;
                    }
                }
                mReadType = ProtocoHelper.FLAG_READ_DEVICE_SETTINGS;
                Thread deviceThread = new Thread(ConnenctDeviceThread);
                deviceThread.IsBackground = true;
                deviceThread.Start();
            }
            else
            {
                // TCP setup runs entirely on a background thread, which in turn starts the device
                // thread.
                Thread tcpThread = new Thread(TcpConnectThread);
                tcpThread.IsBackground = true;
                tcpThread.Start();
            }
        }
        /// <summary>
        /// Opens a TCP link to the IP in cb_TCP_ip and the port in txt_TCP_port, then starts
        /// ConnenctDeviceThread. The IP goes in as its ASCII bytes, by reference to the first byte,
        /// with the port as the first numeric argument and 2 as the last.
        /// </summary>
        private void TcpConnectThread()
        {
            byte[] b = new byte[15];
            // ConnectType is set and any old link is closed even when the IP check below fails.
            ConnectType = 2;
            ProtocoHelper.DeviceExitCommunicate2();
            string ip = cb_TCP_ip.Text.Trim();
            if (string.IsNullOrEmpty(ip))
            {
                MyMessageBox.ShowError(MulitLanguages.MESSAGE_CONNECT_FAIL);
                return;
            }
            b = Encoding.ASCII.GetBytes(ip);

            int port = 0;
            try
            {
                port = Convert.ToInt32(txt_TCP_port.Text.Trim());
            }
            catch (Exception)
            {
                MyMessageBox.ShowError(MulitLanguages.lab_TCP_port + ":" + MulitLanguages.MESSAGE_AIO_openDoor);
                return;
            }

            WriteLogcat(0, MulitLanguages.MESSAGE_wait);
            // Both buttons stay disabled during the attempt. They are re-enabled here only on
            // failure; on success this method leaves them disabled.
            btn_connect.Enabled = false;
            btn_GetIP.Enabled = false;
            if (ProtocoHelper.DeviceInitCommunicate2(port, 0, ref b[0], 2) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                ProtocoHelper.DeviceExitCommunicate2();
                WriteLogcat(0, "");
                MyMessageBox.ShowError(MulitLanguages.MESSAGE_CONNECT_FAIL);
                btn_connect.Enabled = true;
                btn_GetIP.Enabled = true;
                return;
            }
            mReadType = ProtocoHelper.FLAG_READ_DEVICE_SETTINGS;
            Thread deviceThread = new Thread(ConnenctDeviceThread);
            deviceThread.IsBackground = true;
            deviceThread.Start();
        }
        /// <summary>
        /// Adds one user whose ID is typed as a decimal unsigned 32-bit number, converted to four
        /// bytes by Utils.Uint32ToByteArray_Big. Empty text, a negative or non-numeric value, or a
        /// value above 4294967295 is rejected before the reader is called.
        /// </summary>
        private void btn_addUser_Click(object sender, EventArgs e)
        {
            string tag = txt_addUser.Text.Trim();

            if (tag.Length < 1)
            {
                MyMessageBox.ShowError(MulitLanguages.MESSAGE_AIO_Uint32_Error);
                return;
            }

            byte[] b = new byte[4];

            try
            {
                b = Utils.Uint32ToByteArray_Big(Convert.ToUInt32(tag));
            }
            catch (Exception)
            {
                MyMessageBox.ShowError(MulitLanguages.MESSAGE_AIO_Uint32_Error);
                return;
            }
            int ret = ProtocoHelper.UHFAddAIOUser(mAddr, ref b[0]);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                // Return code 201 is reported with the user-exists message; every other failure
                // gets the general failure message.
                if (ret == 201)
                {
                    WriteLogcat(ret, MulitLanguages.MESSAGE_AIO_User_Exist);
                    return;
                }
                else
                {
                    WriteLogcat(ret, MulitLanguages.MESSAGE_AIO_Fail);
                    return;
                }
            }

            WriteLogcat(ret, MulitLanguages.MESSAGE_AIO_Success);
        }
        /// <summary>
        /// Parses the ID the same way as adding a user; every return other than OK gets the one
        /// failure message.
        /// </summary>
        private void btn_deleteUser_Click(object sender, EventArgs e)
        {
            string tag = txt_deleteUser.Text.Trim();

            if (tag.Length < 1)
            {
                MyMessageBox.ShowError(MulitLanguages.MESSAGE_AIO_Uint32_Error);
                return;
            }

            byte[] b = new byte[4];

            try
            {
                b = Utils.Uint32ToByteArray_Big(Convert.ToUInt32(tag));
            }
            catch (Exception)
            {
                MyMessageBox.ShowError(MulitLanguages.MESSAGE_AIO_Uint32_Error);
                return;
            }
            int ret = ProtocoHelper.UHFDeleteAIOUser(mAddr, ref b[0]);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(ret, MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }

            WriteLogcat(ret, MulitLanguages.MESSAGE_AIO_Success);
        }

        /// <summary>
        /// Removes every user on the reader in a single call.
        /// </summary>
        private void btn_delete_all_Click(object sender, EventArgs e)
        {
            int ret = ProtocoHelper.UHFDeleteAIOUser_ALL(mAddr);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(ret, MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }

            WriteLogcat(ret, MulitLanguages.MESSAGE_AIO_Success);
        }

        /// <summary>
        /// The count is shown only on success; on failure the text box keeps its previous value.
        /// </summary>
        private void btn_get_all_num_Click(object sender, EventArgs e)
        {
            ushort num = 0;
            int ret = ProtocoHelper.UHFGetAIOUserCount(mAddr, ref num);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(ret, MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }
            txt_all_num.Text = num.ToString();
            WriteLogcat(ret, MulitLanguages.MESSAGE_AIO_Success);
        }

        /// <summary>
        /// Starts the background import, or flags a running one to stop. Under mLockObject it
        /// refuses while a user export or a record export is flagged, so those jobs never overlap
        /// with an import.
        /// </summary>
        private void btn_import_AIO_User_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                if (mIsExportUser)
                {
                    MyMessageBox.ShowWarning(MulitLanguages.MESSAGE_AIO_Wait);
                    return;
                }
                if (mIsExportRecord)
                {
                    MyMessageBox.ShowWarning(MulitLanguages.MESSAGE_AIO_Wait);
                    return;
                }
                // A click while mIsImportUser is set clears the flag instead. ImportUserThread
                // checks that flag and returns, and its finally block restores the button.
                if (!mIsImportUser)
                {
                    OpenFileDialog openFile = new OpenFileDialog();
                    openFile.Title = MulitLanguages.OPEN_DIALOG_TILE;
                    openFile.Filter = @"Excel文件|*.xlsx|Excel文件|*.xls";
                    openFile.RestoreDirectory = true;
                    if (openFile.ShowDialog() == DialogResult.Cancel) return;
                    // The flag, button state and mPath are all set before the thread starts,
                    // because the worker reads mPath and the flag.
                    mIsImportUser = true;
                    btn_import_AIO_User.ForeColor = Color.Red;
                    btn_import_AIO_User.Text = MulitLanguages.MESSAGE_AIO_Importing;
                    btn_import_AIO_User.Enabled = false;
                    mPath = openFile.FileName;
                    WriteLogcat(1,MulitLanguages.MESSAGE_AIO_Wait);
                    Thread importThread = new Thread(ImportUserThread);
                    importThread.IsBackground = true;
                    importThread.Start();
                }
                else
                {
                    mIsImportUser = false;
                    btn_import_AIO_User.Enabled = false;
                }
            }
        }



        /// <summary>
        /// Merges the chosen Excel file with the users already on the reader, then rewrites the
        /// reader's whole list. The steps run in order: back up the reader to User_Backup.xlsx in
        /// the application folder, read both files, union the IDs, delete all users, and upload the
        /// union 50 at a time. The backup file is deleted only after a full upload, so after any
        /// failure or cancel it stays on disk.
        /// </summary>
        private void ImportUserThread()
        {
            int ret = 0;
            int index = 0;
            byte num = 50;
            Dictionary<int, UInt32> olddata = null;
            Dictionary<int, UInt32> newdata = null;

            string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "User_Backup.xlsx";

            try
            {
                // ExportUsers(path) polls mIsImportUser, so cancelling the import also stops the
                // backup.
                if (!ExportUsers(path))
                {
                    WriteLogcat(1, MulitLanguages.MESSAGE_AIO_Fail);
                    return;
                }
                try
                {
                    // A null result from either read ends the import without a message; the
                    // finally block still resets the button.
                    olddata = 文件生成工具.Util.NpoiUtils.ReadExcel(path);
                    if (olddata == null)
                        return;
                }
                catch (Exception ex)
                {
                    MyMessageBox.ShowError(ex.Message);
                    return;
                }

                try
                {
                    newdata = 文件生成工具.Util.NpoiUtils.ReadExcel(mPath);

                    if (newdata == null)
                        return;
                }
                catch (Exception ex)
                {
                    MyMessageBox.ShowError(ex.Message);
                    return;
                }

                // Putting both lists into one HashSet drops duplicates, so an ID already on the
                // reader or repeated in the file is uploaded only once. Example: 30 users on the
                // reader and 25 in the file, 5 of them shared, gives 50 IDs.
                List<UInt32> oldUsers = olddata.Values.ToList();
                List<UInt32> allUsers = newdata.Values.ToList();
                allUsers.AddRange(oldUsers);

                HashSet<UInt32> hashset = new HashSet<UInt32>(allUsers);

                // Each ID takes four bytes, packed in HashSet enumeration order. The cancel flag
                // is checked after each ID.
                Byte[] bytes = new Byte[hashset.Count * 4];

                int i = 0;

                foreach (UInt32 val in hashset)
                {
                    Array.Copy(Utils.Uint32ToByteArray_Big(val), 0, bytes, i * 4, 4);
                    i++;

                    lock (mLockObject)
                    {
                        if (!mIsImportUser)
                        {
                            return;
                        }
                    }
                }

                // Every user on the reader is removed before the upload; if this call fails, the
                // import stops before uploading anything.
                ret = ProtocoHelper.UHFDeleteAIOUser_ALL(mAddr);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat(1, MulitLanguages.MESSAGE_AIO_Fail);
                    return;
                }
                Thread.Sleep(50);
                while ((hashset.Count - index) > 0)
                {
                    // The batch size is at most 50, so the byte cast is exact, and the call gets a
                    // reference to the batch's first byte at index * 4. For 120 IDs the batches
                    // start at 0, 50 and 100, with sizes 50, 50 and 20.
                    num = (Byte)Math.Min(50, hashset.Count - index);
                    ret = ProtocoHelper.UHFAddAIOUser_MULTI(mAddr, ref num, ref bytes[index * 4]);
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        WriteLogcat(1, MulitLanguages.MESSAGE_AIO_Fail + " : " + index.ToString());
                        return;
                    }
                    // num is passed by reference, so index advances by the value left in num after
                    // the call.
                    index += num;
                    // Between batches the lock is held for five 5 ms waits, about 25 ms in all,
                    // and the cancel flag is checked before each wait.
                    lock (mLockObject)
                    {
                        for (int i2 = 0; i2 < 5; i2++)
                        {
                            if (!mIsImportUser)
                            {
                                return;
                            }
                            Thread.Sleep(5);
                        }
                    }
                }
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                // The reported figure is the number of IDs uploaded minus the number backed up. In
                // the example of 30 plus 25 with 5 shared, it shows 20.
                WriteLogcat(ret, MulitLanguages.MESSAGE_AIO_Success + " : " + (index - olddata.Count).ToString());
            }
            finally
            {
                // The flag and button are reset under the lock on every exit path, including the
                // early returns above.
                lock (mLockObject)
                {
                    mIsImportUser = false;
                    btn_import_AIO_User.Text = MulitLanguages.btn_import_AIO_User;
                    btn_import_AIO_User.ForeColor = Color.Black;
                    btn_import_AIO_User.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Starts a background user export to a chosen file. It refuses while an import or a record
        /// export is flagged, and does nothing while its own export is already flagged.
        /// </summary>
        private void btn_export_AIO_user_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                if (mIsImportUser)
                {
                    MyMessageBox.ShowWarning(MulitLanguages.MESSAGE_AIO_Wait);
                    return;
                }
                if (mIsExportRecord)
                {
                    MyMessageBox.ShowWarning(MulitLanguages.MESSAGE_AIO_Wait);
                    return;
                }
                if (!mIsExportUser)
                {
                    SaveFileDialog saveFile = new SaveFileDialog();
                    saveFile.Title = MulitLanguages.SAVE_DIALOG_TILE;
                    saveFile.Filter = @"Excel文件|*.xlsx|Excel文件|*.xls";
                    saveFile.DefaultExt = "*.xlsx";
                    saveFile.FileName = "UserData.xlsx";
                    saveFile.RestoreDirectory = true;
                    if (saveFile.ShowDialog() == DialogResult.Cancel) return;
                    mPath_save = saveFile.FileName;
                    mIsExportUser = true;

                    btn_export_AIO_user.Enabled = false;
                    btn_export_AIO_user.Text = MulitLanguages.MESSAGE_AIO_Exporting;
                    WriteLogcat(1,MulitLanguages.MESSAGE_AIO_Wait);
                    // The parameterless ExportUsers overload matches ThreadStart; it writes to
                    // mPath_save.
                    Thread exportThread = new Thread(ExportUsers);
                    exportThread.IsBackground = true;
                    exportThread.Start();
                }
            }
        }
        /// <summary>
        /// Reads every user from the reader in pages of at most 50 and writes them to path under
        /// the sheet name USER_backup, returning false on any failure. It polls mIsImportUser
        /// between pages, which ties it to the import job, and it clears that flag itself after a
        /// device or write failure. A count of 0 skips the loop and passes an empty array to
        /// WriteExcel.
        /// </summary>
        private Boolean ExportUsers(string path)
        {
            ushort num = 0;
            if (ProtocoHelper.UHFGetAIOUserCount(mAddr, ref num) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return false;
            }

            // Each user takes four bytes. batchBytes holds 255 bytes, enough for a full page of 50
            // users at 200 bytes.
            byte[] bytes = new byte[num * 4];
            byte[] batchBytes = new byte[255];
            byte length = 0;
            byte batch = 0;
            ushort offset = 0;
            while ((num - offset) > 0)
            {
                if ((num - offset) >= 50)
                {
                    batch = 50;
                }
                else
                {
                    // The cast is exact because this branch runs only when fewer than 50 users
                    // remain.
                    batch = (byte)(num - offset);
                }

                if (ProtocoHelper.UHFQueryAIOUser_By_Offset(mAddr, offset, batch, ref length, ref batchBytes[0]) != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    mIsImportUser = false;
                    return false;
                }
                // Progress advances by the count the reader returned, not the count requested, so
                // a short reply is asked for again from the new offset. A reply with no users
                // means the reader has no more, for example after a delete: keep what came.
                Array.Copy(batchBytes, 0, bytes, offset * 4, length * 4);
                offset += length;
                if (length == 0)
                {
                    Array.Resize(ref bytes, offset * 4);
                    break;
                }

                // Between pages the lock is held for five 5 ms waits while the import flag is
                // checked.
                lock (mLockObject)
                {
                    for (int x = 0; x < 5; x++)
                    {
                        if (!mIsImportUser)
                        {
                            return false;
                        }
                        Thread.Sleep(5);
                    }
                }
            }
            // Any write exception is caught and reported only as a false return.
            try
            {
                文件生成工具.Util.NpoiUtils.WriteExcel(bytes, path, "USER_backup");
            }
            catch
            {
                mIsImportUser = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the export started by the button, with the same paging as ExportUsers(path). It
        /// polls mIsExportUser, pauses 50 ms after the count and 30 ms before each page, writes the
        /// sheet USER to mPath_save, and logs the result. The finally block resets the flag and the
        /// button on every exit, without taking mLockObject.
        /// </summary>
        private void ExportUsers()
        {
            ushort num = 0;
            byte[] batchBytes = new byte[255];
            byte length = 0;
            byte batch = 0;
            ushort offset = 0;
            try
            {
                if (ProtocoHelper.UHFGetAIOUserCount(mAddr, ref num) != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat(1, MulitLanguages.MESSAGE_AIO_Fail);
                    return;
                }
                Thread.Sleep(50);
                byte[] bytes = new byte[num * 4];
                while ((num - offset) > 0)
                {
                    if ((num - offset) >= 50)
                    {
                        batch = 50;
                    }
                    else
                    {
                        batch = (byte)(num - offset);
                    }
                    Thread.Sleep(30);
                    if (ProtocoHelper.UHFQueryAIOUser_By_Offset(mAddr, offset, batch, ref length, ref batchBytes[0]) != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        WriteLogcat(1, MulitLanguages.MESSAGE_AIO_Fail);
                        return;
                    }
                    Array.Copy(batchBytes, 0, bytes, offset * 4, length * 4);
                    offset += length;
                    // A reply with no users means the reader has no more: write what came.
                    if (length == 0)
                    {
                        Array.Resize(ref bytes, offset * 4);
                        break;
                    }

                    // Clearing mIsExportUser stops the export within one 25 ms wait, and the file
                    // is then not written.
                    lock (mLockObject)
                    {
                        for (int x = 0; x < 5; x++)
                        {
                            if (!mIsExportUser)
                            {
                                return;
                            }
                            Thread.Sleep(5);
                        }
                    }
                }
                try
                {
                    文件生成工具.Util.NpoiUtils.WriteExcel(bytes, mPath_save, "USER");
                }
                catch
                {
                    WriteLogcat(1, MulitLanguages.MESSAGE_AIO_Fail);
                    return;
                }
                // The logged count is offset, the number of users actually read, which can be
                // lower than the first count if the reader returned fewer.
                WriteLogcat(0, MulitLanguages.MESSAGE_AIO_Success + " : " + offset.ToString());
            }
            finally
            {
                mIsExportUser = false;
                btn_export_AIO_user.Text = MulitLanguages.btn_export_AIO_user;
                btn_export_AIO_user.ForeColor = Color.Black;
                btn_export_AIO_user.Enabled = true;
            }
        }
        /// <summary>
        /// Calls WriteLogcat with a single space, then runs QueryRecord on a background thread;
        /// nothing here checks the import or export flags.
        /// </summary>
        private void btn_queryLog_Click(object sender, EventArgs e)
        {
            WriteLogcat(0, " ");
            Thread recordThread = new Thread(QueryRecord);
            recordThread.IsBackground = true;
            recordThread.Start();
        }
        
    }
}
