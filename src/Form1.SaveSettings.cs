/*
 * Writes a full reader configuration from mSaveConfigerBean to the device at mAddr, one protocol
 * command at a time, on a worker thread. Before writing, CheckUhfModule confirms that the
 * connected module's type and band still match what was read earlier; GetReadFequencyType supplies
 * the band. UhfGetReaderPower and UhfGetReaderFrquecy turn combo box selections into the power and
 * frequency values that each module type expects. The factory-default button resets the
 * parameters, builds the save bean and starts the same save thread. mIsSaveing, guarded by
 * mLockObject, is shared with other threads: the save sets it, another thread can clear it to
 * cancel, and the save checks it between commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using MI610ThirdEdition.Bean;
using MyMessageName;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Newtonsoft.Json;
using System.IO.Ports;
using System.Management;
using MI610ThirdEdition.Constant;
using MI610ThirdEdition.Helper;


namespace MI610ThirdEdition
{
    /// <summary>
    /// 控件事件定义
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// 保存配置线程
        /// </summary>
        private void SaveCongfigerThread()
        {
            // isError tells the EXIT block whether to log a failure; a cancelled save leaves it
            // false, so cancelling writes no failure message. ret keeps the last device status so
            // the failure log can report it.
            bool isError = false;
            int ret = 0;
            // The flag is raised here inside the thread, not by the caller, so the connect and
            // read paths and the button guards see a save in progress as soon as it starts.
            lock (mLockObject)
            {
                mIsSaveing = true;
            }

            // Stops before anything is written if the module type or band no longer matches;
            // CheckUhfModule shows its own message for a mismatch, and the EXIT block also logs a
            // save failure.
            if (!CheckUhfModule(ConstantValue.CHECK_MODULE_TYPE_AND_FREQUENCY))
            {
                isError = true;
                goto EXIT;
            }
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            // Each checkpoint like this one pauses 20 ms between commands while holding
            // mLockObject, then leaves through EXIT without an error if another thread has cleared
            // mIsSaveing.
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }

            // Every write below follows one pattern: send one setting, treat any status other than
            // DEVICE_ERROR_OK as a failure, and jump to EXIT so the remaining settings are not
            // sent.
            ret = ProtocoHelper.UHFSetReaderInvalidTime(mAddr, mSaveConfigerBean.tagNotTakeCardAwayTime);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            ret = ProtocoHelper.UHFSetNotTakeCardAwayTime(mAddr, mSaveConfigerBean.tagNotTakeCardAwayTime);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            //6.蜂鸣器和灯状态
            byte buzzerAndLed = 0x00;
            // Packs two settings into one byte, with the LED switch in the high nibble and the
            // buzzer in the low nibble; for example ledSwitch 1 and buzzer 1 give 0x11.
            buzzerAndLed = mSaveConfigerBean.ledSwitch;
            buzzerAndLed <<= 4;
            buzzerAndLed += mSaveConfigerBean.buzzer;
            ret = ProtocoHelper.UHFSetBuzzerAndLed(mAddr, buzzerAndLed);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            //7.触发时间
            ret = ProtocoHelper.UHFSetReaderTriggerTime(mAddr, mSaveConfigerBean.triggerTime);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            //8.工作模式
            ret = ProtocoHelper.UHFSetReaderWorkMode(mAddr, mSaveConfigerBean.workMode);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            //9.韦根模式
            ret = ProtocoHelper.UHFSetWiegandMode(mAddr, mSaveConfigerBean.wgMode);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            //9.设置韦根数据格式
            ret = ProtocoHelper.UHFSetWGFormat(mAddr, 1, mSaveConfigerBean.startByte, mSaveConfigerBean.readUIDLen, mSaveConfigerBean.cardOrder);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            //10.输出间隔
            ret = ProtocoHelper.UHFSetReaderOuputTime(mAddr, mSaveConfigerBean.outputTime);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            // Third-generation M610 modules need the work area written before the frequency table,
            // and the other module types have no work area command.
            if (mReadUHFConfigerBean.moduleType == ProtocoHelper.MODULE_M610_THIRD_GENERATION)
            {
                ret = ProtocoHelper.UHFSetWorkArea(mAddr, mSaveConfigerBean.area);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    goto EXIT;
                }
                lock (mLockObject)
                {
                    Thread.Sleep(20);
                    if (!mIsSaveing)
                    {
                        goto EXIT;
                    }
                }
                // Frequency writes get one retry: after a failure the thread waits up to 15 × 100
                // ms = 1.5 s, polling mIsSaveing every 100 ms so a cancel is seen quickly, then
                // sends the command once more. A second failure ends the save.
                ret = ProtocoHelper.UHFSetReaderFrequency(mAddr, mReadUHFConfigerBean.moduleType, mSaveConfigerBean.freqSpace, mSaveConfigerBean.freqQuality, mSaveConfigerBean.startFreq);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    for (int i = 0; i < 15; i++)
                    {
                        Thread.Sleep(100);
                        // This poll reads mIsSaveing without taking mLockObject, unlike the 20 ms
                        // checkpoints.
                        if (!mIsSaveing)
                        {
                            goto EXIT;
                        }
                    }
                    ret = ProtocoHelper.UHFSetReaderFrequency(mAddr, mReadUHFConfigerBean.moduleType, mSaveConfigerBean.freqSpace, mSaveConfigerBean.freqQuality, mSaveConfigerBean.startFreq);
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        isError = true;
                        goto EXIT;
                    }
                }
            }
            else
            {
                // Same single retry as the M610 branch; the module type passed in lets the
                // frequency command build the right format for UM100 or IM300 modules.
                ret = ProtocoHelper.UHFSetReaderFrequency(mAddr, mReadUHFConfigerBean.moduleType, mSaveConfigerBean.freqSpace, mSaveConfigerBean.freqQuality, mSaveConfigerBean.startFreq);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    for (int i = 0; i < 15; i++)
                    {
                        Thread.Sleep(100);
                        if (!mIsSaveing)
                        {
                            goto EXIT;
                        }
                    }
                    ret = ProtocoHelper.UHFSetReaderFrequency(mAddr, mReadUHFConfigerBean.moduleType, mSaveConfigerBean.freqSpace, mSaveConfigerBean.freqQuality, mSaveConfigerBean.startFreq);
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        isError = true;
                        goto EXIT;
                    }
                }
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            // Power uses a different command and field per module: M610 modules take m610Power and
            // the others take power, both with the same 1.5 s single retry.
            if (mReadUHFConfigerBean.moduleType == ProtocoHelper.MODULE_M610_THIRD_GENERATION)
            {
                ret = ProtocoHelper.UHFSetM610Power(mAddr, mSaveConfigerBean.m610Power);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    for (int i = 0; i < 15; i++)
                    {
                        Thread.Sleep(100);
                        if (!mIsSaveing)
                        {
                            goto EXIT;
                        }
                    }
                    ret = ProtocoHelper.UHFSetM610Power(mAddr, mSaveConfigerBean.m610Power);
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        isError = true;
                        goto EXIT;
                    }
                }
                lock (mLockObject)
                {
                    Thread.Sleep(20);
                    if (!mIsSaveing)
                    {
                        goto EXIT;
                    }
                }
            }
            else
            {
                ret = ProtocoHelper.UHFSetReaderPower(mAddr, mSaveConfigerBean.power);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    for (int i = 0; i < 15; i++)
                    {
                        Thread.Sleep(100);
                        if (!mIsSaveing)
                        {
                            goto EXIT;
                        }
                    }
                    ret = ProtocoHelper.UHFSetReaderPower(mAddr, mSaveConfigerBean.power);
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        isError = true;
                        goto EXIT;

                    }
                }
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            // The device address and, next, the baud rate are changed here, after the radio
            // settings; the commands that follow still use mAddr.
            ret = ProtocoHelper.UHFSetAddress(mAddr, mSaveConfigerBean.address);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            // The bean stores the baud rate in a form that Convert.ToInt32 turns into the numeric
            // rate the command takes.
            ret = ProtocoHelper.UHFSetBaudrate(mAddr, Convert.ToInt32(mSaveConfigerBean.baudrate));
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            // Only the first four bytes carry the RS-485 format, in the order output length, start
            // byte, output setting, work mode; the command gets a reference to element 0 and a
            // count of 4.
            byte[] settings_485 = new byte[255];
            settings_485[0] = mSaveConfigerBean.rs485OutputLength;
            settings_485[1] = mSaveConfigerBean.rs485StartByte;
            settings_485[2] = mSaveConfigerBean.rs485OutputSetting;
            settings_485[3] = mSaveConfigerBean.rs485WorkMode;
            ret = ProtocoHelper.UHFSetRS485Format(mAddr, ref settings_485[0], 4);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            // The same buffer is reused as scratch for the LED byte: standby status in the high
            // nibble and read-card status in the low nibble, so standby 1 with read-card 2 gives
            // 0x12.
            settings_485[0] = 0x00;
            settings_485[0] = mSaveConfigerBean.ledStandyStatus;
            settings_485[0] <<= 4;
            settings_485[0] += mSaveConfigerBean.ledReadCardStatus;
            ret = ProtocoHelper.UHFSetLED(mAddr, settings_485[0]);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            ret = ProtocoHelper.UHFSetReaderFunc(mAddr, mSaveConfigerBean.outputMode);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            ret = ProtocoHelper.UHFSetTransparentTransmissionModeSwitch(mAddr, mSaveConfigerBean.transferModeSwitch);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }

            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            // Only M610 modules get the configuration-enable command; the checkpoint after it runs
            // for every module type.
            if (mReadUHFConfigerBean.moduleType == ProtocoHelper.MODULE_M610_THIRD_GENERATION)
            {
                ret = ProtocoHelper.UHFSetM610Configer(mAddr, ConstantValue.ENABLE_M610_CONFIG);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    goto EXIT;
                }
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            // Verify mode goes in the low nibble and device mode in the high nibble; DeviceMode 1
            // with verifyMode 0 gives 0x10.
            byte aioMode = (byte)(mSaveConfigerBean.verifyMode | (mSaveConfigerBean.DeviceMode << 4));
            ret = ProtocoHelper.UHFSetAIOMode(mAddr, aioMode);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            ret = ProtocoHelper.UHFSetReadArea(mAddr, mSaveConfigerBean.readArea);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            ret = ProtocoHelper.UHFSetOpenDoorTime(mAddr, mSaveConfigerBean.openDoorTime);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            // The Bluetooth and AIO verify parameter commands run back to back, with no 20 ms
            // checkpoint between them.
            ret = ProtocoHelper.UHFSetBluetooth(mAddr, mSaveConfigerBean.BluetoothMode);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            ret = ProtocoHelper.UHFSetAIOUserVerifyParam(mAddr, mSaveConfigerBean.AIO_Reverse, mSaveConfigerBean.AIO_StartByte, mSaveConfigerBean.AIO_Length);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }

            lock (mLockObject)
            {
                Thread.Sleep(20);
                if (!mIsSaveing)
                {
                    goto EXIT;
                }
            }
            // Layout of the network block: byte 0 net mode, 1–4 local IP, 5–8 subnet mask, 9–12
            // gateway, 13–14 local port, 15–18 server IP, 19–20 server port; bytes 21–49 stay
            // zero. Each IP array must hold at least four bytes or Array.Copy throws.
            byte[] netParams = new byte[50];
            netParams[0] = mSaveConfigerBean.NetMode;
            Array.Copy(mSaveConfigerBean.Sys_LocalIp, 0, netParams, 1, 4);
            Array.Copy(mSaveConfigerBean.Sys_SubMask, 0, netParams, 5, 4);
            Array.Copy(mSaveConfigerBean.Sys_GateWay, 0, netParams, 9, 4);
            // Ports go low byte first; port 8080 (0x1F90) is stored as 0x90 then 0x1F.
            netParams[13] = (byte)(mSaveConfigerBean.Sys_LocalPort & 0xFF);
            netParams[14] = (byte)((mSaveConfigerBean.Sys_LocalPort >> 8) & 0xFF);

            Array.Copy(mSaveConfigerBean.Sys_ServerIp, 0, netParams, 15, 4);
            netParams[19] = (byte)(mSaveConfigerBean.Sys_ServerPort & 0xFF);
            netParams[20] = (byte)((mSaveConfigerBean.Sys_ServerPort >> 8) & 0xFF);
            ret = ProtocoHelper.UHFSetNetParam(mAddr, netParams);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                isError = true;
                goto EXIT;
            }
            // The form's mode flags are updated only after every command has succeeded: device
            // mode 0 means reader mode, verify mode 0 means ID verification, and read area 2 means
            // TID reading.
            if (mSaveConfigerBean.DeviceMode == 0)
            {
                mIsReaderMode = true;
            }
            else
            {
                mIsReaderMode = false;
            }
            if (mSaveConfigerBean.verifyMode == 0)
            {
                mIsVerifyID = true;
            }
            else
            {
                mIsVerifyID = false;
            }
            if (mSaveConfigerBean.readArea == 2)
            {
                mIsReadTid = true;
            }
            else
            {
                mIsReadTid = false;
            }
            // mSaveType picks the success message, so the same thread reports either a normal save
            // or a factory reset.
            if (mSaveType == ProtocoHelper.SAVE_CONFIGER)
            {
                WriteLogcat(0, MulitLanguages.MESSAGE_SAVED);
            }
            else
            {
                WriteLogcat(0, MulitLanguages.MESSAGE_FACTORY_DEFAULT_SUCCESS);
            }
            // Collects the settings whose change breaks the current link: device mode in any case,
            // baud rate only on connection type 1, and local IP, subnet mask, gateway and local
            // port only on connection type 2. The comparison is against mReadUHFConfigerBean, the
            // values read from the device earlier.
            List<string> msgs = new List<string>();
            if (mReadUHFConfigerBean.DeviceMode != mSaveConfigerBean.DeviceMode)
            {
                msgs.Add(MulitLanguages.gp_workMode);
            }
            if (ConnectType == 1 && mReadUHFConfigerBean.baudrate != mSaveConfigerBean.baudrate)
            {
                msgs.Add(MulitLanguages.LABEL_BAUDRATE);
            }
            if (ConnectType == 2)
            {
                if (!mReadUHFConfigerBean.Sys_LocalIp.SequenceEqual(mSaveConfigerBean.Sys_LocalIp))
                {
                    msgs.Add(MulitLanguages.lab_sys_localip);
                }
                if (!mReadUHFConfigerBean.Sys_SubMask.SequenceEqual(mSaveConfigerBean.Sys_SubMask))
                {
                    msgs.Add(MulitLanguages.lab_sys_subMask);
                }
                if (!mReadUHFConfigerBean.Sys_GateWay.SequenceEqual(mSaveConfigerBean.Sys_GateWay))
                {
                    msgs.Add(MulitLanguages.lab_sys_gateWay);
                }
                if (mReadUHFConfigerBean.Sys_LocalPort != mSaveConfigerBean.Sys_LocalPort)
                {
                    msgs.Add(MulitLanguages.lab_sys_localport);
                }
            }
            if (msgs.Count > 0)
            {
                // The joined names are shown in one warning, for example "A/B" followed by the
                // reconnect notice. The flag is then cleared and the form disconnects. The tab
                // switch is marshalled with Invoke because this code runs on the worker thread.
                MyMessageBox.ShowWarning(string.Join("/", msgs.ToArray()) + " " + MulitLanguages.MESSAGE_Need_ReConnect);
                mIsSaveing = false;
                this.btn_disConnect_Click(null, null);
                mTab.Invoke((MethodInvoker)(() => mTab.SelectedIndex = 0));
            }
            // The saved network values are copied into the read bean so later saves compare
            // against what the device now holds; without this, the same network change would ask
            // for a reconnect again. Baud rate and device mode are not copied here.
            Array.Copy(mSaveConfigerBean.Sys_LocalIp, 0, mReadUHFConfigerBean.Sys_LocalIp, 0, 4);
            Array.Copy(mSaveConfigerBean.Sys_SubMask, 0, mReadUHFConfigerBean.Sys_SubMask, 0, 4);
            Array.Copy(mSaveConfigerBean.Sys_GateWay, 0, mReadUHFConfigerBean.Sys_GateWay, 0, 4);
            mReadUHFConfigerBean.Sys_LocalPort = mSaveConfigerBean.Sys_LocalPort;
            Array.Copy(mSaveConfigerBean.Sys_ServerIp, 0, mReadUHFConfigerBean.Sys_ServerIp, 0, 4);
            mReadUHFConfigerBean.Sys_ServerPort = mSaveConfigerBean.Sys_ServerPort;
        // Reached by success, cancel and failure alike; the flag is always cleared here under the
        // lock, so a new save, connect or read can start.
        EXIT:
            lock (mLockObject)
            {
                // Only a failed command logs here, with its status code and a message chosen by
                // save type; a successful save has already logged its message.
                if (isError)
                {
                    if (mSaveType == ProtocoHelper.SAVE_CONFIGER)
                    {
                        WriteLogcat(ret, MulitLanguages.MESSAGE_SAVE_FAILED);
                    }
                    else
                    {
                        WriteLogcat(ret, MulitLanguages.MESSAGE_FACTORY_DEFAULT_FAILED);
                    }
                }
                mIsSaveing = false;
            }
        }

        /// <summary>
        /// Handshakes with the reader and compares its module type with the one read earlier. When
        /// checkMode is 1, only the type is checked. Otherwise the module's band is read back and
        /// compared with mFrequencyType. A mismatch shows a message and returns false.
        /// </summary>
        private bool CheckUhfModule(int checkMode)
        {
            // Locals that collect the module's replies; they are copied into a fresh bean so the
            // band check works on live values rather than on stored ones.
            byte moduleStatus = 0;
            int ret = 0;

            byte readerType = 0;
            byte freqSpace = 0;
            byte freqQuality = 0;
            int startFreq = 0;

            byte area = 0;

            UHFConfigerBean bean = new UHFConfigerBean();

            // The handshake fills moduleStatus and writes into mKey starting at element 0, so the
            // key buffer is refreshed on every check.
            ret = ProtocoHelper.HandShakeConnect(mAddr, 1, ref moduleStatus, ref mKey[0]);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return false;
            }
            // The module type sits in the high nibble of the status byte; a status of 0x35 gives
            // type 3.
            byte moduleType = (byte)((moduleStatus >> 4) & 0x0F);
            bean.moduleType = moduleType;
            if (moduleType != mReadUHFConfigerBean.moduleType)
            {
                ShowMessage(0, MulitLanguages.MESSAGE_IMPORT_MODULE_TYPE_ERROR);
                return false;
            }
            // A check for type only ends here without asking the module anything more about its
            // radio settings.
            if (checkMode == ConstantValue.CHECK_MODULE_TYPE)
            {
                return true;
            }
            // Short pause after the handshake before the next command to the module.
            Thread.Sleep(20);
            if (moduleType == ProtocoHelper.MODULE_M610_THIRD_GENERATION)
            {
                // M610 modules report their band through the work area; the band check below then
                // maps that area to 1 or 2.
                ret = ProtocoHelper.UHFGetWorkArea(mAddr, ref area);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    return false;
                }
                bean.area = area;
            }
            else
            {
                // Other modules report frequency settings, and only startFreq decides the band.
                // The read gets the same single 1.5 s retry that the save uses for its frequency
                // write.
                ret = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref readerType, ref freqSpace, ref freqQuality, ref startFreq);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    for (int i = 0; i < 15; i++)
                    {
                        Thread.Sleep(100);
                        // The retry wait is cut short only when neither the connect nor the save
                        // that called this check is still running.
                        if (mIsConnecting == false && mIsSaveing == false)
                        {
                            return false;
                        }
                    }
                    ret = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref readerType, ref freqSpace, ref freqQuality, ref startFreq);
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        return false;
                    }
                }
                bean.readerType = readerType;
                bean.freqSpace = freqSpace;
                bean.freqQuality = freqQuality;
                bean.startFreq = startFreq;
            }
            // A module set to the other band, or one whose area or type maps to -1, fails here
            // with a band-mismatch message.
            if (this.GetReadFequencyType(bean) != this.mFrequencyType)
            {
                ShowMessage(0, MulitLanguages.MESSAGE_MODULE_FREQUENCY_ERROR);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps a module to its band: 1 for a start frequency at or above 902000 or for area 2, and
        /// 2 for a lower frequency or for area 3. Type 2 is always 1. Any other type or area
        /// returns -1, which never equals mFrequencyType 1 or 2.
        /// </summary>
        private int GetReadFequencyType(UHFConfigerBean bean)
        {
            int ret = -1;
            switch (bean.moduleType)
            {
                case ProtocoHelper.MODULE_UM100_A:
                case ProtocoHelper.MODULE_UM100_B:
                    {
                        // For UM100 modules the band depends only on where the channel table
                        // starts; the channel count and spacing do not matter.
                        if (bean.startFreq >= ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_900M)
                        {
                            ret = 1;
                        }
                        else
                        {
                            ret = 2;
                        }
                        break;
                    }
                case ProtocoHelper.MODULE_IM300:
                    {
                        ret = 1;
                        break;
                    }
                case ProtocoHelper.MODULE_M610_THIRD_GENERATION:
                    {
                        if (bean.area == ProtocoHelper.READ_AREA_M610_USA)
                        {
                            ret = 1;
                        }
                        else if (bean.area == ProtocoHelper.READ_AREA_M610_EUROPE)
                        {
                            ret = 2;
                        }
                        break;
                    }
            }
            return ret;
        }

        /// <summary>
        /// Converts the power combo box index into the value the power command expects for the
        /// module type; hardwareVersion is read only for M610 modules. For UM100-A, index 5 gives
        /// 15; for UM100-B, index 5 gives 23. For an M610, if the range reports a minimum of 5,
        /// index 3 gives (3 + 5) × 100 = 800. The byte casts on the other branches wrap results
        /// above 255. Unknown types return 0.
        /// </summary>
        private int UhfGetReaderPower(byte moduleType, string hardwareVersion)
        {
            switch (moduleType)
            {
                case ProtocoHelper.MODULE_UM100_A:
                    {
                        return (byte)((mComPower.SelectedIndex) + 10);
                    }
                case ProtocoHelper.MODULE_UM100_B:
                    {
                        return (byte)((mComPower.SelectedIndex) + 18);
                    }
                case ProtocoHelper.MODULE_M610_THIRD_GENERATION:
                    {
                        M610PowerRange r = M610PowerRange.GetPowerRange(hardwareVersion);
                        return ((mComPower.SelectedIndex + r.getMinPower()) * 100);
                    }
                case ProtocoHelper.MODULE_IM300:
                    {
                        return (byte)(mComPower.SelectedIndex);
                    }
            }
            return 0;
        }

        /// <summary>
        /// Builds frequency parameters from the start and end combo boxes according to the module
        /// type and mFrequencyType. An invalid range throws an exception carrying a localized
        /// message. channel is never assigned, and when mFrequencyType is neither 1 nor 2 the UM100
        /// and M610 branches leave their outputs unchanged.
        /// </summary>
        private void UhfGetReaderFrquecy(byte moduleType, ref byte freqSpace, ref byte freqQuantity, ref int startFreq, ref byte channel, ref byte area)
        {
            int startIndex = 0;
            int endIndex = 0;


            startIndex = mComStartFreq.SelectedIndex;
            endIndex = mComEndFreq.SelectedIndex;
            switch (moduleType)
            {
                case ProtocoHelper.MODULE_UM100_A:
                case ProtocoHelper.MODULE_UM100_B:
                    {
                        // UM100 needs at least one step between start and end. With startIndex 2
                        // and endIndex 10, startFreq is the band minimum plus 2 × the 500K step,
                        // freqQuantity is 8 and freqSpace is 50.
                        if (endIndex <= startIndex)
                        {
                            throw new Exception(MulitLanguages.MESSAGE_FREQ_ERROR);
                        }
                        if (mFrequencyType == 1)
                        {
                            startFreq = (ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_900M + (ProtocoHelper.READER_FREQENCY_TABLE_SPACE_500K * startIndex));
                            freqQuantity = (byte)(endIndex - startIndex);
                            freqSpace = 50;
                        }
                        else if (mFrequencyType == 2)
                        {
                            startFreq = (ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_800M + (ProtocoHelper.READER_FREQENCY_TABLE_SPACE_500K * startIndex));
                            freqQuantity = (byte)(endIndex - startIndex);
                            freqSpace = 50;
                        }
                        break;
                    }
                case ProtocoHelper.MODULE_IM300:
                    {
                        // IM300 uses 1-based channel numbers: start index 0 and end index 4 give
                        // startFreq 1 and freqQuantity 5, so freqQuantity holds the last channel
                        // number, not a count.
                        if (endIndex <= startIndex)
                        {
                            throw new Exception(MulitLanguages.MESSAGE_FREQ_ERROR);
                        }
                        startFreq = (byte)(startIndex + 1);
                        freqSpace = 0;
                        freqQuantity = (byte)(endIndex + 1);
                        break;
                    }
                case ProtocoHelper.MODULE_M610_THIRD_GENERATION:
                    {
                        // M610 allows start equal to end, which gives a single channel, so the
                        // count is inclusive: indexes 3 to 3 give freqQuantity 1.
                        if (endIndex < startIndex)
                        {
                            throw new Exception(MulitLanguages.MESSAGE_FREQ_ERROR);
                        }
                        if (mFrequencyType == 1)
                        {
                            // Band 1 limits the span to 8, so at most 9 channels: indexes 3 to 11
                            // pass with freqQuantity 9, while 3 to 12 throw.
                            if ((endIndex - startIndex) > 8)
                            {
                                throw new Exception(MulitLanguages.MESSAGE_FREQ_ERROR_QUANTITY);
                            }
                            area = ProtocoHelper.READ_AREA_M610_USA;
                            startFreq = startIndex;
                            freqQuantity = (byte)(endIndex - startIndex + 1);
                            freqSpace = 1;
                        }
                        else if (mFrequencyType == 2)
                        {
                            area = ProtocoHelper.READ_AREA_M610_EUROPE;
                            // Band 2 does not use combo indexes; it looks up the shown frequency
                            // text in mLdrFreqToM610Freq, so the quantity is the difference of the
                            // two mapped channel values plus one.
                            startFreq = mLdrFreqToM610Freq[mComStartFreq.Text.Trim()];
                            freqQuantity = (byte)(mLdrFreqToM610Freq[mComEndFreq.Text.Trim()] - mLdrFreqToM610Freq[mComStartFreq.Text.Trim()] + 1);
                            freqSpace = 2;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Resets the form to factory-default values and writes them to the device through the same
        /// save thread as a normal save.
        /// </summary>
        private void mBtnFactoryDefault_Click(object sender, EventArgs e)
        {
            WriteLogcat(0, " ");
            // The click is ignored while a connect, save or read is running; all three flags are
            // checked under mLockObject, the same lock the save thread uses.
            lock (mLockObject)
            {
                if (mIsConnecting)
                {
                    return;
                }
                if (mIsSaveing)
                {
                    return;
                }
                if (mIsReadding)
                {
                    return;
                }
            }
            // Any exception while resetting the parameters is swallowed, so the save goes on with
            // whatever values the reset had already applied.
            try
            {
                RefsetFactoryDefaultConfigureParameters();
            }
            catch (Exception)
            {

            }
            // Stops if the save bean cannot be built from the form, so nothing is sent to the
            // device.
            if (!InitSaveConfigerBean())
            {
                return;
            }
            // The save type tells SaveCongfigerThread which success and failure messages to log.
            mSaveType = 1;
            // The save runs on its own thread so the UI stays responsive; the thread sets
            // mIsSaveing itself once it starts.
            Thread t = new Thread(SaveCongfigerThread);
            t.Start();
        }


    }





}
