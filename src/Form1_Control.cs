/*
 * Handles the form's reader controls: record export to Excel, disconnect, UDP discovery of readers
 * on the network, tag EPC, user-area and TID reads and writes, key and account changes, and combo
 * boxes that depend on one another. Long jobs run on background threads that share flags such as
 * mIsExportRecord and mIsFinding with the UI thread under mLockObject. Clearing a flag is how a
 * job is stopped, and the job's finally block restores its button. Discovery uses two threads on
 * one UdpClient: one sends a request every 300 ms and the other collects replies into
 * mFoundIpPorts. Workers never touch controls directly; they hand changes to RunOnUiThread, which
 * drops them once mIsClosing is set.
 */
using MI610ThirdEdition.Util;
using MyMessageName;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using 文件生成工具.Util;
using MI610ThirdEdition.Helper;

namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {
        private void menu_upgrade_new_Click(object sender, EventArgs e)
        {
            FormUI.OtaUpgradeForm upgradeForm = new FormUI.OtaUpgradeForm();

            upgradeForm.ShowDialog();
        }

        private void btn_exportLog_Click(object sender, EventArgs e)
        {
            // The busy checks and setting mIsExportRecord share one lock, so two clicks cannot
            // both start an export.
            lock (mLockObject)
            {
                // 判断是否正在导出用户
                if (mIsExportUser)
                {
                    MyMessageBox.ShowWarning(MulitLanguages.MESSAGE_AIO_Wait);
                    return;
                }
                // 判断是否正在导入用户
                if (mIsImportUser)
                {
                    MyMessageBox.ShowWarning(MulitLanguages.MESSAGE_AIO_Wait);
                    return;
                }
                // 判断是否正在导出记录
                if (mIsExportRecord)
                {
                    // A second click while the export is already running is ignored without a
                    // message.
                    return;
                }

                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Title = MulitLanguages.SAVE_DIALOG_TILE;
                saveFile.Filter = "Excel文件|*.xlsx|Excel文件|*.xls";
                saveFile.DefaultExt = "*.xlsx";
                saveFile.FileName = "Record.xlsx";
                saveFile.RestoreDirectory = true;
                if (saveFile.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                // ExportRecords reads the target path from this field, so it must be set before
                // the thread starts.
                mPath_save = saveFile.FileName;

                // Set before the worker starts. ExportRecords polls it to cancel, and its finally
                // block clears it.
                mIsExportRecord = true;

                WriteLogcat(1, MulitLanguages.MESSAGE_AIO_Wait);
                // The button stays disabled until the finally block of ExportRecords re-enables it
                // and restores its text.
                btn_exportLog.Enabled = false;
                btn_exportLog.Text = MulitLanguages.MESSAGE_AIO_Exporting;

                Thread thread = new Thread(ExportRecords);
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// Exports every stored record, starting at offset 0, to mPath_save. Cancelling, a read
        /// failure or an Excel failure each end without a success log. The finally block always
        /// clears mIsExportRecord and has the UI thread restore the button.
        /// </summary>
        private void ExportRecords()
        {
            int iRe;

            byte[] dataRecord = new byte[255];
            byte ui8ReadCount = 0;
            byte ui8RealCount = 0;
            byte ui8Len = 0;

            UInt32 count = 0;

            try
            {
                iRe = ProtocoHelper.UHFGetRecordCount(mAddr, ref count);

                if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Fail);
                    return;
                }

                // Each record takes 8 bytes; the array is sized from the count the device reports
                // before reading begins.
                byte[] records = new byte[count * 8];

                UInt16 ui16Total = 0;//已经读取到的记录数量

                // Records are read 20 at a time, always starting from offset 0.
                ui8ReadCount = 20;

                try
                {
                    do
                    {
                        // ui16Total serves as the device offset, so each batch continues right
                        // after the records already received.
                        iRe = ProtocoHelper.UHFGetOpenDoorRecord(mAddr,ui16Total,ui8ReadCount,ref ui8RealCount,ref dataRecord[0],ref ui8Len);
                        if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
                        {
                            WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Fail);
                            return;
                        }
                        Array.Copy(dataRecord, 0, records, ui16Total * 8, ui8RealCount * 8);

                        ui16Total += ui8RealCount;
                        // A short batch is the only normal way out of the loop; a full batch
                        // always goes on to the cancel check below.
                        if (ui8RealCount < ui8ReadCount)
                        {//已经读取了所有记录
                            break;
                        }

                        lock (mLockObject)
                        {
                            // Between batches the flag is checked five times, 5 ms apart, so each
                            // batch is followed by about 25 ms of waiting; a cleared flag ends the
                            // export without writing a file.
                            for (int i = 0; i < 5; i++)
                            {
                                if (!mIsExportRecord)
                                {//取消导出
                                    return;
                                }
                                Thread.Sleep(5);
                            }
                        }
                    } while (true);
                }
                catch (Exception ex)
                {
                    MyMessageBox.ShowError(ex.Message);
                    return;
                }

                try
                {
                    // Only the bytes actually read are written: 45 records give a length of 360.
                    NpoiUtils.WriteExcel_log(records, mPath_save, ui16Total * 8);
                }
                catch (Exception)
                {
                    WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Fail);
                    return;
                }
                WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Success + " : " + ui16Total.ToString());
            }
            finally
            {
                mIsExportRecord = false;
                RunOnUiThread(() =>
                {
                    btn_exportLog.Enabled = true;
                    btn_exportLog.Text = MulitLanguages.btn_exportLog;
                });
            }
        }

        private void btn_disConnect_Click(object sender, EventArgs e)
        {
            WriteLogcat(0, " ");

            // Clearing these flags under the lock is what stops running loops such as
            // ExportRecords. mIsFinding is left unchanged here.
            lock (mLockObject)
            {
                // Every flag is cleared together, so each worker that polls one of them sees the
                // disconnect.
                mIsConnecting = false;

                mIsSaveing = false;
                mIsReadding = false;

                mIsImportUser = false;
                mIsExportUser = false;
                mIsExportRecord = false;
            }

            this.mBtnConnect.Enabled = true;
            this.mBtnDisConnect.Enabled = false;
            this.mBtnFactoryDefault.Enabled = false;
            this.mBtnReadConfiger.Enabled = false;
            this.mBtnReadTag.Enabled = false;
            this.mBtnSave.Enabled = false;

            this.mBtnImportSettings.Enabled = false;
            this.mBtnExportSettings.Enabled = false;
            this.mLabFirVersion.Text = "";
            this.mLabIsEncryptedReader.Text = "";

            btn_disConnect.Enabled = false;
            btn_connect.Enabled = true;

            gp_10_16.Enabled = true;
            gp_WG_485.Enabled = true;
            gb_TCP.Enabled = true;
            btn_GetIP.Enabled = true;

            gp_userKey.Enabled = false;
            btn_changeKey.Enabled = false;

            mIsConnected = false;
            byte readerType = 0;
            // HandShakeConnect is called with 0 before DeviceExitCommunicate2, in that order;
            // readerType is not used afterwards.
            ProtocoHelper.HandShakeConnect(mAddr, 0, ref readerType, ref mKey[0]);

            ProtocoHelper.DeviceExitCommunicate2();
            ConnectType = -1;

            WriteLogcat(0, MulitLanguages.MESSAGE_DISCONNECTED);
        }

        private void btn_query_record_count_Click(object sender, EventArgs e)
        {
            uint count = 0;
            int iRe = ProtocoHelper.UHFGetRecordCount(mAddr, ref count);
            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }
            txt_query_record_count.Text =count.ToString();
            WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Success);
        }

        private void btn_clear_record_Click(object sender, EventArgs e)
        {
            int iRe = ProtocoHelper.UHFClearRecord(mAddr);
            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }
            WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Success);
        }

        private void btn_GetIP_Click(object sender, EventArgs e)
        {
            Thread thread;
            lock (mLockObject)
            {
                if (!mIsFinding)
                {
                    // This branch starts a search and the else branch stops it, so the same button
                    // toggles between the two.
                    mIsFinding = true;
                    this.btn_GetIP.ForeColor = Color.Red;
                    // Clearing the found list here means a new search shows only readers that
                    // reply to it.
                    mFoundIpPorts.Clear();

                    this.btn_GetIP.Text = MulitLanguages.BUTTON_STOP;
                    WriteLogcat(1, "Searching...");

                    thread = new Thread(FindDeviceIpThread);
                    thread.IsBackground = true;
                    thread.Start();
                    timer.Start();
                }
                else
                {
                    mIsFinding = false;
                    // The button stays disabled until one of the discovery threads finishes and
                    // its finally block re-enables it.
                    this.btn_GetIP.Enabled = false;
                    timer.Stop();
                }
            }
        }

        private void FindDeviceIpThread()
        {
            UdpClient udpClient = null;
            // The discovery target comes from the DiscoveryAddress app setting, sent to port
            // 50000.
            IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["DiscoveryAddress"]), 50000);

            try
            {
                // Binding local port 60000 fixes where replies arrive; if that port is in use, the
                // constructor throws and the catch block ends the search.
                udpClient = new UdpClient(new IPEndPoint(IPAddress.Any, 60000));
                byte[] request = new byte[] {
                    0x43, 0x48, 0x39, 0x31, 0x32, 0x31, 0x5f, 0x43, 0x46, 0x47, 0x5f, 0x46, 0x4c, 0x41, 0x47, 0x00,
            0x02, 0x84, 0xc2, 0xe4, 0xa8, 0xe4, 0x43
                };

                // Receiving starts only after the socket is bound, and the same UdpClient is
                // handed to RecvThread.
                mIsFinding = true;

                Thread thread = new Thread(RecvThread);
                thread.IsBackground = true;
                thread.Start(udpClient);

                while (mIsFinding)
                {
                    if (udpClient == null)
                    {
                        lock (mLockObject)
                        {
                            mIsFinding = false;
                            break;
                        }
                    }

                    // The request is sent again every 300 ms until mIsFinding is cleared, so
                    // readers that miss one request can still answer a later one.
                    udpClient.Send(request, request.Length, RemoteIpEndPoint);

                    Thread.Sleep(300);
                }
                return;
            }
            catch (Exception)
            {
                mIsFinding = false;
                WriteLogcat(1, MulitLanguages.BUTTON_STOP);
                return;
            }
            finally
            {
                if (udpClient != null)
                {
                    // Closing the shared client also ends a Receive still blocked in RecvThread,
                    // which then leaves through its catch block.
                    udpClient.Close();
                    udpClient = null;
                }

                // Both discovery threads restore the button when they end, so it comes back
                // however the search stops.
                RunOnUiThread(() =>
                {
                    this.btn_GetIP.Enabled = true;
                    this.btn_GetIP.Text = MulitLanguages.btn_GetIP;
                    this.btn_GetIP.ForeColor = Color.Black;
                });
            }
        }
        private void RecvThread(object obj)
        {
            UdpClient udpClient = obj as UdpClient;
            if (udpClient == null)
            {
                return;
            }

            IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 60000);

            try
            {
                // mIsFinding is checked only between replies; while Receive is blocked, the loop
                // ends when the sender thread closes the client.
                while (mIsFinding)
                {
                    if (udpClient == null)
                    {
                        lock (mLockObject)
                        {
                            mIsFinding = false;
                            break;
                        }
                    }

                    // Receive fills RemoteIpEndPoint with the sender's address, which becomes the
                    // device IP below.
                    byte[] response = udpClient.Receive(ref RemoteIpEndPoint);
                    // Replies shorter than 175 bytes, or whose first 15 bytes read as ASCII do not
                    // contain the marker string, are skipped.
                    if (response.Length < 175 || Encoding.ASCII.GetString(Utils.GetSubByteArray(response, 0, 15)).Contains("CH9121_CFG_FLAG") == false)
                    {
                        continue;
                    }

                    string deviceIP = RemoteIpEndPoint.Address.ToString();
                    // The port is built from two bytes with byte 173 as the low byte: 184 at 173
                    // and 11 at 174 give 11*256+184 = 3000.
                    string devicePort = ((response[174] * 256 + response[173]).ToString());

                    // The list and the combo box are the UI thread's, which also clears the list
                    // when a search starts, so each reply is added there.
                    RunOnUiThread(() =>
                    {
                        // Only the first reply from an IP is kept; later replies from the same IP
                        // leave its stored port unchanged.
                        int index = mFoundIpPorts.Keys.ToList().FindIndex(x => x == deviceIP);
                        if (index == -1)
                        {
                            mFoundIpPorts.Add(deviceIP, devicePort);

                            if (mFoundIpPorts.Count > 0)
                            {
                                cb_TCP_ip.Items.Clear();
                                cb_TCP_ip.Items.AddRange(mFoundIpPorts.Keys.ToArray());
                                // Selecting index 0 raises cb_TCP_ip_SelectedIndexChanged, which fills
                                // the port box from mFoundIpPorts.
                                cb_TCP_ip.SelectedIndex = 0;
                            }
                        }
                    });
                }
                return;
            }
            catch (Exception)
            {
                WriteLogcat(1, MulitLanguages.BUTTON_STOP);
                return;
            }
            finally
            {
                if (udpClient != null)
                {
                    udpClient.Close();
                    udpClient = null;
                }

                RunOnUiThread(() =>
                {
                    this.btn_GetIP.Enabled = true;
                    this.btn_GetIP.Text = MulitLanguages.btn_GetIP;
                    this.btn_GetIP.ForeColor = Color.Black;
                });
            }
        }

        private void cb_AIO_workMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            cb_auth.Items.Clear();

            // Work mode 0 offers two authentication choices and every other mode adds a third; the
            // selection is reset to the first choice each time.
            if (cb_AIO_workMode.SelectedIndex == 0)
            {
                cb_auth.Items.Add(MulitLanguages.cb_AIO_workMode_user);
                cb_auth.Items.Add(MulitLanguages.cb_AIO_workMode_key);
            }
            else
            {
                cb_auth.Items.Add(MulitLanguages.cb_AIO_workMode_user);
                cb_auth.Items.Add(MulitLanguages.cb_AIO_workMode_key);
                cb_auth.Items.Add(MulitLanguages.cb_AIO_workMode_key_and_user);
            }
            cb_auth.SelectedIndex = 0;
        }

        private void cb_connect_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int type = cb_connect_type.SelectedIndex;
            // Index 0 shows the USB group and 1 the RS485 group; any other index shows the TCP
            // group.
            if (type == 0)
            {
                gb_usb.Visible = true;
                gb_rs485.Visible = false;
                gb_TCP.Visible = false;
            }
            else if (type == 1)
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

        private void cb_AIO_StartByte_SelectedIndexChanged(object sender, EventArgs e)
        {
            cb_AIO_Length.Items.Clear();

            int startByte = Convert.ToInt32(cb_AIO_StartByte.Text.Trim());

            // Lengths run from 1 to 12 minus the start byte, and the longest is selected: start
            // byte 4 gives 1 to 8 with 8 selected. A start byte of 12 or more leaves the list
            // empty and the selection at -1.
            for (int i = 1; i <= (12 - startByte); i++)
            {
                cb_AIO_Length.Items.Add(i.ToString());
            }

            cb_AIO_Length.SelectedIndex = cb_AIO_Length.Items.Count - 1;
        }

        private void btn_changeKey_Click(object sender, EventArgs e)
        {
            string value = txt_newAccount.Text.Trim();
            if (string.IsNullOrEmpty(value))
            {
                WriteLogcat(1, MulitLanguages.lab_newAccount + "：" + MulitLanguages.MESSAGE_Not_Empty);
                return;
            }

            byte[] newAccount = null;
            try
            {
                // Encoding.ASCII turns characters outside ASCII into '?' rather than throwing.
                newAccount = Encoding.ASCII.GetBytes(value);
            }
            catch (Exception)
            {
                WriteLogcat(1, MulitLanguages.lab_newAccount + "：" + MulitLanguages.MESSAGE_Format_err);
                return;
            }

            value = txt_newPwd.Text.Trim();
            if (string.IsNullOrEmpty(value))
            {
                WriteLogcat(1, MulitLanguages.lab_newPwd + "：" +  MulitLanguages.MESSAGE_Not_Empty);
                return;
            }

            byte[] newPwd = null;
            try
            {
                newPwd = Encoding.ASCII.GetBytes(value);
            }
            catch (Exception)
            {
                WriteLogcat(1, MulitLanguages.lab_newPwd + "：" + MulitLanguages.MESSAGE_Format_err);
                return;
            }

            // The account and password lengths are passed as bytes alongside references to the
            // first byte of each buffer.
            int iRe = ProtocoHelper.UHFModifyAdmin(mAddr, ref newAccount[0], (byte)newAccount.Length, ref newPwd[0], (byte)newPwd.Length);
            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe,MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }
            WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Success);
        }

        private void btn_cardKey_read_Click(object sender, EventArgs e)
        {
            byte[] cardKey = new byte[16];
            byte realLen = 0;

            txt_cardKey.Clear();

            int iRe = ProtocoHelper.UHFReadUserKey(mAddr, ref cardKey[0],ref realLen);
            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe,MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }

            // All 16 bytes of the buffer are shown, whatever realLen the device reports.
            txt_cardKey.Text = Utils.ByteArrayToString(cardKey,0,16);
            WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Success);
        }

        private void txt_sys_ip_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only a digit, a dot or backspace passes; any other key, a space included, is
            // swallowed.
            if (Check_Dec(e.KeyChar.ToString().Trim()) == false)
            {
                e.Handled = true;
            }
        }

        private void cb_sys_NetMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode 0 disables both panels, mode 1 enables the local panel only, and any other mode
            // enables both.
            switch (cb_sys_NetMode.SelectedIndex)
            {
                case 0:
                    pal_sys_NetLocal.Enabled = false;
                    pal_sys_NetServer.Enabled = false;
                    break;
                case 1:
                    pal_sys_NetLocal.Enabled = true;
                    pal_sys_NetServer.Enabled = false;
                    break;
                default:
                    pal_sys_NetLocal.Enabled = true;
                    pal_sys_NetServer.Enabled = true;
                    break;
            }
        }

        private void cb_TCP_ip_SelectedIndexChanged(object sender, EventArgs e)
        {
            string key = cb_TCP_ip.Text;
            // Text typed by hand that is not a discovered IP leaves the port box unchanged.
            if (mFoundIpPorts.ContainsKey(key))
            {
                txt_TCP_port.Text = mFoundIpPorts[key];
            }
        }

        private byte[] GetPwd()
        {
            byte[] pwd;

            pwd = null;
            string value = txt_Tag_Pwd.Text.Trim();
            try
            {
                // The password must be exactly 8 hex characters, 4 bytes: "1234ABCD" gives 12 34
                // AB CD. Any other length, or non-hex text, is logged and null is returned, which
                // every caller treats as a reason to stop.
                if (value.Length != 8)
                {
                    throw new Exception();
                }
                pwd = Utils.HexStringToByteArray(value);
            }
            catch (Exception)
            {
                WriteLogcat(1, lab_Tag_Pwd.Text + "：" + MulitLanguages.MESSAGE_Format_err);
                return null;
            }
            return pwd;
        }

        private void btn_Write_Epc_Click(object sender, EventArgs e)
        {
            byte[] pwd = GetPwd();
            if (pwd == null)
            {
                return;
            }

            byte[] data = null;
            string value = txt_Write_Epc.Text.Trim();
            try
            {
                // The EPC must be exactly 24 hex characters, which decode to the 12 bytes written
                // at offset 0.
                if (value.Length != 24)
                {
                    throw new Exception();
                }
                data = Utils.HexStringToByteArray(value);
            }
            catch (Exception)
            {
                WriteLogcat(1, MulitLanguages.MESSAGE_Format_err);
                return;
            }

            int iRe = ProtocoHelper.UHFHLWriteEPC(mAddr, pwd, 0, data, 12);
            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe,((Button)sender).Text + "：" + MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }
            WriteLogcat(iRe, ((Button)sender).Text + "：" + MulitLanguages.MESSAGE_AIO_Success);
        }

        private void btn_Read_Epc_Click(object sender, EventArgs e)
        {
            byte[] pwd = GetPwd();
            if (pwd == null)
            {
                return;
            }

            byte[] data = new byte[255];
            byte len = 0;
            txt_Read_Epc.Text = "";
            // 12 bytes of EPC are requested at offset 0; 255 is the buffer size, and only the len
            // bytes returned are shown.
            int iRe = ProtocoHelper.UHFHLReadEPC(mAddr, pwd, 0, 12, data, ref len, 255);
            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe, ((Button)sender).Text + "：" +  MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }

            txt_Read_Epc.Text = Utils.ByteArrayToHexString(data, 0, len);
            WriteLogcat(iRe, ((Button)sender).Text + "：" + MulitLanguages.MESSAGE_AIO_Success);
        }

        private void btn_Write_User_Click(object sender, EventArgs e)
        {
            byte[] pwd = GetPwd();
            if (pwd == null)
            {
                return;
            }

            byte offset = Convert.ToByte(cb_RW_USER_Offset.Text);
            byte length = Convert.ToByte(cb_RW_USER_Len.Text);

            string value = txt_Write_User.Text.Trim();
            byte[] data = null;
            try
            {
                // The hex text must have an even length and decode to exactly the chosen length: a
                // length of 4 needs 8 hex characters.
                if ((value.Length % 2) > 0)
                {
                    throw new Exception("");
                }

                data = Utils.HexStringToByteArray(value);
                if (data.Length != length)
                {
                    throw new Exception("");
                }
            }
            catch (Exception)
            {
                WriteLogcat(1, MulitLanguages.MESSAGE_Format_err);
                return;
            }

            int iRe = ProtocoHelper.UHFHLWriteUserArea(mAddr, pwd, offset, data, length);
            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe, ((Button)sender).Text + "：" + MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }
            WriteLogcat(iRe, ((Button)sender).Text + "：" +  MulitLanguages.MESSAGE_AIO_Success);
        }

        private void btn_Read_User_Click(object sender, EventArgs e)
        {
            byte[] pwd = GetPwd();
            if (pwd == null)
            {
                return;
            }

            byte offset = Convert.ToByte(cb_RW_USER_Offset.Text);
            byte length = Convert.ToByte(cb_RW_USER_Len.Text);

            byte[] data = new byte[255];
            byte realLen = 0;
            txt_Read_User.Text = "";
            // Offset and length come from the combo boxes, and only the realLen bytes returned are
            // shown as hex.
            int iRe = ProtocoHelper.UHFHLReadUserArea(mAddr, pwd, offset, length, data, ref realLen, 255);

            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe, ((Button)sender).Text + "：" +  MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }

            txt_Read_User.Text = Utils.ByteArrayToHexString(data, 0, realLen);
            WriteLogcat(iRe, ((Button)sender).Text + "：" + MulitLanguages.MESSAGE_AIO_Success);
        }

        private void btn_Read_Tid_Click(object sender, EventArgs e)
        {
            byte[] pwd = GetPwd();
            if (pwd == null)
            {
                return;
            }

            byte[] dataTID = new byte[255];
            byte realLen = 0;
            txt_Read_Tid.Text = "";
            // The TID is read from offset 0 with 12 bytes requested, and only the realLen bytes
            // returned are shown.
            int iRe = ProtocoHelper.UHFHLReadTIDArea(mAddr, pwd, 0, 12, dataTID, ref realLen, 255);

            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe, ((Button)sender).Text + "：" +  MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }
            txt_Read_Tid.Text = Utils.ByteArrayToHexString(dataTID, 0, realLen);
            WriteLogcat(iRe, ((Button)sender).Text + "：" + MulitLanguages.MESSAGE_AIO_Success);
        }

        private void menu_resetAccountPwd_Click(object sender, EventArgs e)
        {
            FormUI.ReSetPwdForm resetPwdForm = new FormUI.ReSetPwdForm();

            resetPwdForm.ShowDialog();
        }

        private void btn_cardKey_change_Click(object sender, EventArgs e)
        {
            string value = txt_cardKey_new.Text.Trim();

            if (string.IsNullOrEmpty(value))
            {
                WriteLogcat(1, MulitLanguages.MESSAGE_Not_Empty);
                return;
            }

            byte[] newKey = null;
            try
            {
                // The new key must decode to exactly 16 bytes, so the text needs 32 hex
                // characters.
                newKey = Utils.HexStringToByteArray(value);

                if (newKey.Length != 16)
                {
                    throw new Exception("");
                }
            }
            catch (Exception)
            {
                WriteLogcat(1, MulitLanguages.MESSAGE_Format_err);
                return;
            }

            int iRe = ProtocoHelper.UHFModifyUserKey(mAddr, ref newKey[0], 16);
            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }
            WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Success);
        }

        //判断是不是数字和小数点
        private bool Check_Dec(String str)
        {
            // Inside the character class \b stands for backspace, so a single digit, a dot or
            // backspace matches.
            if (System.Text.RegularExpressions.Regex.IsMatch(str, @"^[0-9\.\b]$"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //判断是不是IP
        private bool Check_Ip(String str)
        {
            // Only the shape is checked: four dot-separated groups of one to three digits, without
            // limiting each group's value.
            if (System.Text.RegularExpressions.Regex.IsMatch(str, @"^([0-9]{1,3}\.){3}[0-9]{1,3}$"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs a worker's change to the controls on the UI thread, without waiting for it. Once
        /// the form is closing the change is dropped, as WriteLogcat drops its text.
        /// </summary>
        private void RunOnUiThread(MethodInvoker change)
        {
            // The mIsClosing check and BeginInvoke run under mLockObject as one step; BeginInvoke
            // queues the change and returns without waiting for the UI thread.
            lock (mLockObject)
            {
                if (!mIsClosing)
                {
                    BeginInvoke(change);
                }
            }
        }

    }
}
