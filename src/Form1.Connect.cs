/*
 * Connects to a UHF reader from a worker thread, copies the reader's settings into
 * mReadUHFConfigerBean, and then shows them. ConnenctDeviceThread sets mIsConnecting and checks
 * the module if asked to. It then does a handshake and an admin login, and reads one setting at a
 * time through ProtocoHelper, comparing each status with DEVICE_ERROR_OK. Between commands it
 * pauses under mLockObject and stops if another thread has cleared mIsConnecting. Every exit meets
 * at the ALL_ERROR label, which clears the flag and, on a device error, reports it. ShowMessage
 * moves text onto the UI thread for display.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using MI610ThirdEdition.Util;
using MI610ThirdEdition.Constant;
using MI610ThirdEdition.Helper;

namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs the whole sequence with many sleeps and reaches the form through Invoke, so running
        /// it on the UI thread would freeze the form. The bean is filled one field at a time. After
        /// a failed or cancelled run it can therefore hold a mix of new and earlier values, and
        /// ShowConfiger is reached only when every step succeeds.
        /// </summary>
        private void ConnenctDeviceThread()
        {
            int nRet = 0;
            // Set only when a check or device call fails. A cancel leaves it false, so ALL_ERROR
            // then clears mIsConnecting without logging or disconnecting.
            bool isErrorExit = false;
            // Chooses the error branch at ALL_ERROR: true means disconnect and log the failure. It
            // is false only while the admin verification runs.
            bool isDisconnectOnError = true;
            // Scratch buffer shared by most reads. Each step copies what it needs into the bean
            // before the next call overwrites it, and 255 matches the largest length passed to the
            // variable-length reads.
            byte[] recvBuf = new byte[255];
            byte len=0;
            byte compoundId = 0;
            // Raised under the same lock that the pause checks use, so a thread that clears it to
            // cancel is seen at the next check.
            lock (mLockObject)
            {
                mIsConnecting = true;
            }

            // The module type and frequency check runs only for configuration reads. Its failure
            // takes the disconnect-and-log path.
            if (mReadType == ProtocoHelper.FLAG_READ_CONFIGER)
            {
                if (!CheckUhfModule(ConstantValue.CHECK_MODULE_TYPE_AND_FREQUENCY))
                {
                    isErrorExit = true;
                    goto  ALL_ERROR;
                }
            }

            lock (mLockObject)
            {
                // The pause is held inside the lock, so a thread that wants to clear mIsConnecting
                // under mLockObject waits up to 20 ms. Leaving the lock block by goto still
                // releases the lock, and this exit leaves isErrorExit false.
                Thread.Sleep(20);
                if (!mIsConnecting) goto  ALL_ERROR;
            }
            // The handshake fills compoundId, whose high nibble later gives the module type.
            // Passing ref mKey[0] hands the call a reference to the first element of the key
            // array.
            nRet = ProtocoHelper.HandShakeConnect(mAddr, 1, ref compoundId, ref mKey[0]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto ALL_ERROR;
            }

            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            // Cleared just for the admin login, so a failed login takes the branch that keeps the
            // connection, logs an ID failure and re-enables the buttons. It is set back to true
            // once the login succeeds.
            isDisconnectOnError = false;
            nRet = ProtocoHelper.UHFVerifyAdmin(mAddr, ref (mAccount[0]), 16,ref (mPwd[0]),16);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            isDisconnectOnError = true;

            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }
            // Takes the high nibble of the handshake result: compoundId 0x35 gives (0x35 >> 4) &
            // 0x0F = 3. The later branches compare this value with MODULE_M610_THIRD_GENERATION.
            byte moduleType= (byte)((compoundId>>4)&0X0f);
            mReadUHFConfigerBean.moduleType = moduleType;    
            
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            // Only the first len bytes of recvBuf hold the version. The copy into an array of
            // exactly len bytes keeps stale buffer bytes out of the ASCII string.
            nRet = ProtocoHelper.UHFGetDeviceVersion(mAddr,ref recvBuf[0],ref len,255);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto ALL_ERROR;
            }
            byte[] byverinfo = new byte[len];
            System.Array.Copy(recvBuf,0,byverinfo,0,len);
            mReadUHFConfigerBean.version = (Encoding.ASCII.GetString(byverinfo));
            // Message kind 1 sends the version text to the firmware label through ShowMessage.
            ShowMessage(1, mReadUHFConfigerBean.version);

            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            // For the M610 third-generation module only, firmware version, hardware version and
            // power are read here. Other modules read power later, in the branch that has a retry.
            if (moduleType == ProtocoHelper.MODULE_M610_THIRD_GENERATION)
            {
                // recvBuf.Length cast to byte is 255, the same limit as the version read.
                nRet = ProtocoHelper.UHFGetM610FirmwareVersion(mAddr, ref recvBuf[0], ref len,(byte)(recvBuf.Length));
                if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isErrorExit = true;
                    goto ALL_ERROR;
                }
                // GetSubByteArray trims the buffer to the len bytes the reader returned before the
                // ASCII conversion.
                mReadUHFConfigerBean.m610FirmwareVersion = Utils.ByteArrayToAsciiString(Utils.GetSubByteArray(recvBuf,0,len));
                lock (mLockObject)
                {
                    Thread.Sleep(20);
                    if (!mIsConnecting) goto ALL_ERROR;
                }
                nRet = ProtocoHelper.UHFGetM610HardwareVersion(mAddr, ref recvBuf[0], ref len, (byte)(recvBuf.Length));
                if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isErrorExit = true;
                    goto ALL_ERROR;
                }
                mReadUHFConfigerBean.m610HardwareVersion = Utils.ByteArrayToAsciiString(Utils.GetSubByteArray(recvBuf, 0, len));
                lock (mLockObject)
                {
                    Thread.Sleep(20);
                    if (!mIsConnecting) goto ALL_ERROR;
                }
                // Power is written straight into the bean field by reference, so no copy from
                // recvBuf follows.
                nRet = ProtocoHelper.UHFGetM610Power(mAddr, ref mReadUHFConfigerBean.m610Power);
                if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isErrorExit = true;
                    goto ALL_ERROR;
                }
                lock (mLockObject)
                {
                    Thread.Sleep(20);
                    if (!mIsConnecting) goto ALL_ERROR;
                }
            }

            nRet = ProtocoHelper.UHFGetBuzzerandLed(mAddr,ref recvBuf[0]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            // One byte carries two settings: 0x21 gives buzzer 0x21 & 0x0F = 1 and ledSwitch (0x21
            // >> 4) & 0x0F = 2.
            mReadUHFConfigerBean.buzzer = (byte)((recvBuf[0]) & 0x0f);
            mReadUHFConfigerBean.ledSwitch = (byte)((recvBuf[0] >> 4) & 0x0f);

            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }
            nRet = ProtocoHelper.UHFGetReaderWorkMode(mAddr,ref recvBuf[0]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto ALL_ERROR;
            }
            mReadUHFConfigerBean.workMode = (recvBuf[0]);

            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            nRet = ProtocoHelper.UHFGetReaderTriggerTime(mAddr, ref recvBuf[0]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto ALL_ERROR;
            }
            mReadUHFConfigerBean.triggerTime = (recvBuf[0]);

            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            // Four single-byte results land in recvBuf[0] to recvBuf[3] and are copied in that
            // order.
            nRet = ProtocoHelper.UHFGetWGFormat(mAddr, ref recvBuf[0], ref recvBuf[1], ref recvBuf[2],ref recvBuf[3]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            mReadUHFConfigerBean.labelSaveArea = (recvBuf[0]);
            mReadUHFConfigerBean.startByte = (recvBuf[1]);
            mReadUHFConfigerBean.readUIDLen = (recvBuf[2]);
            mReadUHFConfigerBean.cardOrder = (recvBuf[3]);

            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }
            // Modules other than the M610 third generation read power here. If the first read
            // fails, they get one retry after a wait.
            if (moduleType!=ProtocoHelper.MODULE_M610_THIRD_GENERATION)
            {
                nRet = ProtocoHelper.UHFGetReaderPower(mAddr, ref recvBuf[0]);
                if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    // Waits 13 × 100 ms = 1.3 s before the single retry, checking mIsConnecting
                    // every 100 ms without the lock. A cancel therefore takes effect within about
                    // 100 ms and exits without an error report.
                    for (byte i = 0; i < 13; i++)
                    {
                        Thread.Sleep(100);
                        if (!mIsConnecting) goto ALL_ERROR;
                    }
                    nRet = ProtocoHelper.UHFGetReaderPower(mAddr, ref recvBuf[0]);
                    if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        isErrorExit = true;
                        goto  ALL_ERROR;
                    }
                }
                mReadUHFConfigerBean.power = (recvBuf[0]);
            }

            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }    

            Int32 startChannel = 0;
            byte readerType = 0;
            byte band = 0;
            byte quality = 0;
            byte countryCode = 0;

            // The M610 third-generation branch first reads the work area into countryCode. After
            // that, both branches run the same frequency read with the same wait-and-retry and
            // store the same four fields.
            if (mReadUHFConfigerBean.moduleType == ProtocoHelper.MODULE_M610_THIRD_GENERATION)
            {
                nRet = ProtocoHelper.UHFGetWorkArea(mAddr, ref countryCode);
                if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isErrorExit = true;
                    goto ALL_ERROR;
                }
                mReadUHFConfigerBean.area = countryCode;
                lock (mLockObject)
                {
                    Thread.Sleep(20);
                    if (!mIsConnecting) goto ALL_ERROR;
                }

                // If this read fails, it gets the same 1.3 s wait and one retry as the power read.
                // A second failure ends the run with an error.
                nRet = ProtocoHelper.UHFGetReaderFrequency(mAddr,ref readerType,ref band,ref quality,ref startChannel);
                if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    for (byte i = 0; i < 13; i++)
                    {
                        Thread.Sleep(100);
                        if (!mIsConnecting) goto ALL_ERROR;
                    }
                    nRet = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref readerType,ref band,ref quality,ref startChannel);
                    if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        isErrorExit = true;
                        goto ALL_ERROR;
                    }
                }
                mReadUHFConfigerBean.readerType = readerType;
                mReadUHFConfigerBean.freqSpace = band;
                mReadUHFConfigerBean.freqQuality = quality;
                mReadUHFConfigerBean.startFreq = startChannel;
            }
            else
            {
                // Same frequency read and retry as the other branch, without the work-area step.
                nRet = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref readerType, ref band, ref quality, ref startChannel);
                if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    for (byte i = 0; i < 13; i++)
                    {
                        Thread.Sleep(100);
                        if (!mIsConnecting) goto ALL_ERROR;
                    }
                    nRet = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref readerType, ref band, ref quality, ref startChannel);
                    if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        isErrorExit = true;
                        goto ALL_ERROR;
                    }
                }
                mReadUHFConfigerBean.readerType = readerType;
                mReadUHFConfigerBean.freqSpace = band;
                mReadUHFConfigerBean.freqQuality = quality;
                mReadUHFConfigerBean.startFreq = startChannel;       
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }       
            nRet = ProtocoHelper.UHFGetReaderOuputTime(mAddr, ref recvBuf[0]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            mReadUHFConfigerBean.outputTime = (recvBuf[0]);
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            nRet = ProtocoHelper.UHFGetNotTakeCardAwayTime(mAddr, ref recvBuf[0]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            mReadUHFConfigerBean.tagNotTakeCardAwayTime = (recvBuf[0]);
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            nRet = ProtocoHelper.UHFGetWiegandMode(mAddr, ref recvBuf[0]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            mReadUHFConfigerBean.wgMode = (recvBuf[0]);
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }
            nRet = ProtocoHelper.UHFGetAddress(mAddr, ref recvBuf[0]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto ALL_ERROR;
            }
            mReadUHFConfigerBean.address = (recvBuf[0]);
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            Int32 baudrate = 0;
            nRet = ProtocoHelper.UHFGetBaudrate(mAddr , ref baudrate);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            // The baud rate arrives as an integer and is stored as its decimal text, for example
            // 9600 becomes "9600".
            mReadUHFConfigerBean.baudrate = baudrate.ToString();
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            // Only the first four bytes are stored, whatever len reports.
            nRet = ProtocoHelper.UHFGetRS485Format(mAddr, ref recvBuf[0],ref len,255);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            mReadUHFConfigerBean.rs485OutputLength = (recvBuf[0]);
            mReadUHFConfigerBean.rs485StartByte = (recvBuf[1]);
            mReadUHFConfigerBean.rs485OutputSetting = (recvBuf[2]);
            mReadUHFConfigerBean.rs485WorkMode = (recvBuf[3]);

            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            nRet = ProtocoHelper.UHFGetLED(mAddr, ref recvBuf[0]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            // Low nibble is the read-card LED state and high nibble the standby LED state: 0x12
            // gives 2 and 1.
            mReadUHFConfigerBean.ledReadCardStatus = (byte)((recvBuf[0]) & 0x0f);
            mReadUHFConfigerBean.ledStandyStatus = (byte)((recvBuf[0] >> 4) & 0x0f);
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            nRet = ProtocoHelper.UHFGetReaderFunc(mAddr, ref recvBuf[0]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            mReadUHFConfigerBean.outputMode = recvBuf[0];
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            nRet = ProtocoHelper.UHFGetReaderPwdAndAuthenticationMode(mAddr, ref recvBuf[0],ref len,255);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            mReadUHFConfigerBean.pwdSwitch = (recvBuf[0]);
            // Byte 0 is the password switch and bytes 1 to 4 are copied into password. Array.Copy
            // throws if that array holds fewer than four bytes.
            System.Array.Copy(recvBuf, 1, mReadUHFConfigerBean.password, 0, 4);
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            nRet = ProtocoHelper.UHFGetTransparentTransmissionModeSwitch(mAddr, ref recvBuf[0]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            mReadUHFConfigerBean.transferModeSwitch = (recvBuf[0]);
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }  
            byte aioMode=0;
            nRet = ProtocoHelper.UHFGetAIOMode(mAddr,ref aioMode);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            // Splits the AIO byte: 0x10 gives verifyMode 0, which sets mIsVerifyID, and DeviceMode
            // 1, which clears mIsReaderMode.
            mReadUHFConfigerBean.verifyMode = (byte)((aioMode) & 0x0f);
            mReadUHFConfigerBean.DeviceMode = (byte)((aioMode >> 4) & 0x0f);
            if (mReadUHFConfigerBean.DeviceMode == 0)
            {
                mIsReaderMode = true;
            }
            else
            {
                mIsReaderMode = false;
            }
            if (mReadUHFConfigerBean.verifyMode == 0)
            {
                mIsVerifyID = true;
            }
            else
            {
                mIsVerifyID = false;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            nRet = ProtocoHelper.UHFGetReadArea(mAddr, ref mReadUHFConfigerBean.readArea);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            // Only a read area of 2 sets mIsReadTid. Any other value clears it.
            if (mReadUHFConfigerBean.readArea == 2)
            {
                mIsReadTid = true;
            }
            else
            {
                mIsReadTid = false;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            nRet = ProtocoHelper.UHFGetOpenDoorTime(mAddr,ref mReadUHFConfigerBean.openDoorTime);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto ALL_ERROR;
            }

            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }
            byte Bluetooth=0;
            nRet = ProtocoHelper.UHFGetBluetooth(mAddr, ref Bluetooth);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            mReadUHFConfigerBean.BluetoothMode = Bluetooth;
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            // The reverse flag, start byte and length are read by reference straight into the
            // bean.
            nRet = ProtocoHelper.UHFGetAIOUserVerifyParam(mAddr, ref mReadUHFConfigerBean.AIO_Reverse,
                   ref mReadUHFConfigerBean.AIO_StartByte, ref mReadUHFConfigerBean.AIO_Length);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto  ALL_ERROR;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            // The network reply fills this 50-byte buffer, of which bytes 0 to 20 are read: mode,
            // three 4-byte IPv4 fields, local port, server IP and server port.
            byte[] pbyNetParam = new byte[50];
            nRet = ProtocoHelper.UHFGetNetParam(mAddr,ref pbyNetParam[0]);
            if (nRet != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isErrorExit = true;
                goto ALL_ERROR;
            }
            mReadUHFConfigerBean.NetMode = pbyNetParam[0];
            mReadUHFConfigerBean.Sys_LocalIp = Utils.GetSubByteArray(pbyNetParam, 1, 4);
            mReadUHFConfigerBean.Sys_SubMask = Utils.GetSubByteArray(pbyNetParam, 5, 4);
            mReadUHFConfigerBean.Sys_GateWay = Utils.GetSubByteArray(pbyNetParam, 9, 4);
            // Ports are little-endian byte pairs: 0x90 and 0x1F give 0x90 + 0x1F × 0x100 = 144 +
            // 7936 = 8080.
            mReadUHFConfigerBean.Sys_LocalPort = (UInt16)(pbyNetParam[13] + pbyNetParam[14] * 0x100);
            mReadUHFConfigerBean.Sys_ServerIp = Utils.GetSubByteArray(pbyNetParam, 15, 4);
            mReadUHFConfigerBean.Sys_ServerPort = (UInt16)(pbyNetParam[19] + pbyNetParam[20] * 0x100);
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsConnecting) goto ALL_ERROR;
            }

            // Reached only when every step has passed and no cancel was seen. Control then falls
            // into ALL_ERROR with isErrorExit false, so only the flag is cleared.
            ShowConfiger();
// Every exit, whether success, cancel or failure, comes here, so mIsConnecting is always lowered
// when the method ends.
ALL_ERROR:
            lock (mLockObject)
            {
                mIsConnecting = false;
                if (isErrorExit)
                {
                    // The disconnect path calls btn_disConnect_Click with null sender and
                    // arguments. It then logs the device status with a message that depends on
                    // mReadType, and returns.
                    if (isDisconnectOnError)
                    {
                            btn_disConnect_Click(null, null);
                            if (mReadType == ProtocoHelper.FLAG_READ_DEVICE_SETTINGS)
                            {
                                WriteLogcat(nRet, MulitLanguages.MESSAGE_CONNECT_FAIL);
                            }
                            else
                            {
                                WriteLogcat(nRet, MulitLanguages.MESSAGE_CONFIGURATION_ERROR);
                            }
                            return;
                    }
                    else
                    {
                        // Failed admin login: the connection is kept, the log gets a fixed code 1
                        // instead of nRet, and the connect and IP buttons are turned back on
                        // through Invoke on the UI thread.
                        WriteLogcat(1, MulitLanguages.MESSAGE_ID_Fail);                
                        Invoke(new MethodInvoker(delegate()
                        {
                            btn_connect.Enabled = true;
                            btn_GetIP.Enabled = true;
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// Shows a message whichever thread calls it. Off the UI thread it re-invokes itself on the
        /// UI thread with the same arguments, and on the UI thread it acts on msgWhat.
        /// </summary>
        private void ShowMessage(int msgWhat, object msg)
        {
            // Any exception, from Invoke, a failed cast or the label update, is caught and
            // ignored, so a display problem never stops the calling thread.
            try
            {
                if (InvokeRequired)
                {
                    // Checks mIsClosing under the lock and skips the marshalled call while the
                    // form is closing.
                    lock (mLockObject)
                    {
                        if (mIsClosing)
                        {
                            return;
                        }
                    }
                    DelegateShowMessae d = new DelegateShowMessae(ShowMessage);
                    // Invoke waits until the UI thread has run the call, so the worker pauses
                    // here.
                    Invoke(d, msgWhat, msg);
                }
                else
                {
                    // Kind 0 shows msg in a message box, cast to string, and kind 1 updates the
                    // firmware label. Any other kind does nothing.
                    switch (msgWhat)
                    {
                        case 0:
                            {
                                System.Windows.Forms.MessageBox.Show((string)msg);
                                break;
                            }
                        case 1:
                            {
                                String str = msg.ToString();
                                // This keeps the last five characters, e.g. "V2.10.3" becomes
                                // ".10.3". A string shorter than five throws and is swallowed by
                                // the catch, so the label is left unchanged.
                                mLabFirVersion.Text = str.Substring(str.Length - 5, 5);
                                break;
                            }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
