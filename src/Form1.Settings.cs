/*
 * Fills the form's configuration controls from the settings bean read from the reader, and builds
 * the save bean back from those controls before a save. ShowConfiger moves itself onto the UI
 * thread through Invoke. It rejects a bad M610 Europe channel range, then copies each bean field
 * into checkboxes, radio buttons, combo boxes and text boxes. It hands power and frequency lists
 * to SetPower and ShowReaderFrequency, which pick a list layout by module type and record it in
 * mFrequencyType. The read and save buttons refuse to start a worker thread while mIsConnecting,
 * mIsSaveing or mIsReadding is set under mLockObject. Saving first runs InitSaveConfigerBean,
 * which turns each bad input into a localized exception shown in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using MI610ThirdEdition.Bean;
using MI610ThirdEdition.Constant;
using MI610ThirdEdition.Helper;

namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {
        #region 界面显示管理

        /// <summary>
        /// Copies mReadUHFConfigerBean into the controls and may be called from a worker thread.
        /// Any exception raised while filling the controls ends in the outer catch, and controls
        /// set before the failure keep their new values. When mReadType is
        /// FLAG_READ_DEVICE_SETTINGS, the outcome also sets mIsConnected, true on success and false
        /// on failure; for other read types only the status line changes.
        /// </summary>
        private void ShowConfiger()
        {
            try
            {
                // On a worker thread, mIsClosing is checked under the same lock that
                // Form1_FormClosing takes to set it, so no Invoke is queued once closing has
                // begun. Invoke blocks the worker until the UI thread has run the method.
                if (InvokeRequired)
                {
                    lock (mLockObject)
                    {
                        if (mIsClosing)
                        {
                            return;
                        }
                    }
                    // Re-enters this same method on the UI thread; the empty argument array
                    // matches its lack of parameters.
                    DelegateShowConfiger md = new DelegateShowConfiger(ShowConfiger);
                    this.Invoke(md, new object[] { });
                }
                else
                {
                    #region 校验M610 设备

                    // Only a third-generation M610 module set to the Europe area gets this range
                    // check; every other module and area goes straight on to filling the controls.
                    if (mReadUHFConfigerBean.moduleType == ProtocoHelper.MODULE_M610_THIRD_GENERATION)
                    {
                        if (mReadUHFConfigerBean.area == ProtocoHelper.READ_AREA_M610_EUROPE)
                        {
                            // For the Europe band the device reports channel counts; a start or
                            // quantity above 8 cannot fit the seven-entry list built in
                            // OnSetM610Frequency, so the load is aborted here.
                            if (mReadUHFConfigerBean.freqQuality > 8 || mReadUHFConfigerBean.startFreq > 8)
                            {
                                ShowMessage(0, MulitLanguages.MESSAGE_FREQ_ERROR);
                                // The check runs before any control is touched, so a rejected bean
                                // leaves the form as it was. The empty-message exception jumps to
                                // the outer catch, which writes the connect-fail or
                                // configuration-error status.
                                throw new Exception("");
                            }
                        }
                    }

                    #endregion

                    //蜂鸣声
                    if (mReadUHFConfigerBean.buzzer == ProtocoHelper.BUZZER_ON)
                    {
                        // Only the exact BUZZER_ON value checks the box; any other byte from the
                        // device shows the buzzer as off.
                        mCBtnBuzzer.Checked = true;
                    }
                    else
                    {
                        mCBtnBuzzer.Checked = false;
                    }

                    //灯光开关
                    if (mReadUHFConfigerBean.ledSwitch == ProtocoHelper.LEDLIGHT_ON)
                    {
                        mCBtnLedSwitch.Checked = true;
                    }
                    else
                    {
                        mCBtnLedSwitch.Checked = false;
                    }

                    //工作模式
                    if (mReadUHFConfigerBean.workMode == ProtocoHelper.WORK_MODE_TRI)
                    {
                        // Setting Checked raises the CheckedChanged handlers, so trigger mode
                        // makes the read-time box editable and continuous mode makes it read-only,
                        // just as a user click would.
                        mRBtnReadAlways.Checked = false;
                        mRBtnReadByTrigger.Checked = true;
                    }
                    else
                    {
                        mRBtnReadAlways.Checked = true;
                        mRBtnReadByTrigger.Checked = false;
                    }

                    //读卡时间
                    mTextReadTime.Text = mReadUHFConfigerBean.triggerTime.ToString();

                    //韦根格式
                    switch (mReadUHFConfigerBean.wgMode)
                    {
                        // A wgMode that matches none of the three formats leaves the combo box on
                        // whatever index it already had.
                        case ProtocoHelper.WG_FORMAT_38:
                            mComWgMode.SelectedIndex = 0;
                            break;
                        case ProtocoHelper.WG_FORMAT_52:
                            mComWgMode.SelectedIndex = 1;
                            break;
                        case ProtocoHelper.WG_FORMAT_88:
                            mComWgMode.SelectedIndex = 2;
                            break;
                    }

                    //韦根输出顺序
                    if (mReadUHFConfigerBean.cardOrder == ProtocoHelper.INVERTED_ORDER)
                    {
                        // INVERTED_ORDER checks the inverted button; any other cardOrder value is
                        // shown as forward order.
                        mRBtnForwradOutput.Checked = false;
                        mRBtnInvertedOutput.Checked = true;
                    }
                    else
                    {
                        mRBtnForwradOutput.Checked = true;
                        mRBtnInvertedOutput.Checked = false;
                    }

                    //功率
                    SetPower(mReadUHFConfigerBean.power);

                    //输出时间
                    mTextOputTime.Text = mReadUHFConfigerBean.outputTime.ToString();

                    //读卡间隔时间
                    if (mReadUHFConfigerBean.tagNotTakeCardAwayTime == 1)
                    {
                        // The device stores this delay as 1 for zero and as the value times ten
                        // otherwise, the reverse of InitSaveConfigerBean. For example, a stored 50
                        // shows 5; integer division turns 55 into 5 as well.
                        mTextReadInterValTime.Text = "0";
                    }
                    else
                    {
                        Int32 data = mReadUHFConfigerBean.tagNotTakeCardAwayTime / 10;
                        mTextReadInterValTime.Text = data.ToString();
                    }

                    //频段
                    try
                    {
                        // ShowReaderFrequency can throw, for example when a computed index is
                        // outside the list it built. The frequency message is shown and the
                        // exception rethrown, so the outer catch also writes the failure status,
                        // and every control after this point keeps its old value.
                        ShowReaderFrequency();
                    }
                    catch (Exception ex)
                    {
                        ShowMessage(0, MulitLanguages.MESSAGE_FREQ_ERROR);
                        throw ex;
                    }

                    //RS485地址
                    mTextAddress.Text = mReadUHFConfigerBean.address.ToString();

                    //RS485波特率
                    mComBaudrate.Text = mReadUHFConfigerBean.baudrate.ToString();

                    //RS485输出长度
                    mComRS485OutputLength.Text = mReadUHFConfigerBean.rs485OutputLength.ToString();

                    //RS485输出顺序
                    if (mReadUHFConfigerBean.rs485OutputSetting == ProtocoHelper.RS485_OUTPUT_FORWARD)
                    {
                        mRBtnRS485ForwardOutput.Checked = true;
                        mRBtnRS485InvertedOutput.Checked = false;
                    }
                    else
                    {
                        mRBtnRS485ForwardOutput.Checked = false;
                        mRBtnRS485InvertedOutput.Checked = true;
                    }

                    //RS485工作模式
                    if (mReadUHFConfigerBean.rs485WorkMode == ProtocoHelper.RS485_WORKMODE_POLLING)
                    {
                        mRBtnPollingMode.Checked = true;
                        mRBtnAutoWork.Checked = false;
                    }
                    else
                    {
                        mRBtnPollingMode.Checked = false;
                        mRBtnAutoWork.Checked = true;
                    }

                    //标签待机状态灯
                    mComLEDStandbySataus.SelectedIndex = mReadUHFConfigerBean.ledStandyStatus;

                    //标签读卡指示灯
                    mComLEDReadCardStatus.SelectedIndex = mReadUHFConfigerBean.ledReadCardStatus;

                    //韦根开始字节
                    mComStartBytes.SelectedIndex = mReadUHFConfigerBean.startByte;

                    //RS485开始字节
                    mComRS485StartByte.SelectedIndex = mReadUHFConfigerBean.rs485StartByte;

                    //状态按钮 使用设置
                    mBtnConnect.Enabled = false;
                    // These buttons are enabled only when every preceding field loaded without
                    // throwing; a failed load leaves them as they were.
                    mBtnDisConnect.Enabled = true;
                    mBtnFactoryDefault.Enabled = true;
                    mBtnReadConfiger.Enabled = true;
                    mBtnReadTag.Enabled = true;
                    mBtnSave.Enabled = true;

                    //模式切换 导入 导出 功能
                    mBtnImportSettings.Enabled = true;
                    mBtnExportSettings.Enabled = true;
                    gb_ChangeInfo.Enabled = true;

                    //传输模式
                    mRBtnWgMode.Checked = false;
                    // All three transport buttons are cleared first, so an outputMode that matches
                    // none of the cases leaves none of them checked.
                    mRBtnRs485Mode.Checked = false;
                    mRBtnTcpMode.Checked = false;

                    switch (mReadUHFConfigerBean.outputMode)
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
                    }

                    #region 加密机 无加密

                    // The password switch only changes the label text; it enables or disables
                    // nothing.
                    if (mReadUHFConfigerBean.pwdSwitch == ProtocoHelper.STA_ON)
                    {
                        mLabIsEncryptedReader.Text = MulitLanguages.LABELENCRYPTEDREADER;
                    }
                    else
                    {
                        mLabIsEncryptedReader.Text = MulitLanguages.LABELUNENCRYPTEDREADER;
                    }

                    #endregion

                    #region 普通模式 传输模式

                    if (mReadUHFConfigerBean.transferModeSwitch == ProtocoHelper.TRANSFER_MODE_ON)
                    {
                        mRBtnOrdinaryMode.Checked = false;
                        mRBtnTransmissionMode.Checked = true;
                    }
                    else
                    {
                        mRBtnOrdinaryMode.Checked = true;
                        mRBtnTransmissionMode.Checked = false;
                    }

                    #endregion

                    #region 专业读写器 AIO

                    // DeviceMode is used directly as the combo index, and the AIO group boxes are
                    // enabled for any mode except NORMAL_ACCESS_CONTROL. A value outside the
                    // combo's items throws ArgumentOutOfRangeException, which ends in the outer
                    // catch.
                    cb_AIO_workMode.SelectedIndex = mReadUHFConfigerBean.DeviceMode;
                    if (cb_AIO_workMode.SelectedIndex == ProtocoHelper.NORMAL_ACCESS_CONTROL)
                    {
                        SetAIOFrm(false);
                    }
                    else
                    {
                        SetAIOFrm(true);
                    }

                    cb_auth.SelectedIndex = mReadUHFConfigerBean.verifyMode;
                    // The device counts the read area from 1 and the combo box from 0; readArea 1
                    // selects index 0, and InitSaveConfigerBean adds the 1 back.
                    cb_AIO_readArea.SelectedIndex = mReadUHFConfigerBean.readArea - 1;
                    txt_time.Text = mReadUHFConfigerBean.openDoorTime.ToString();
                    cb_bluetoothMode.SelectedIndex = mReadUHFConfigerBean.BluetoothMode;
                    // An AIO_Reverse of 1 checks rb_AIO_I and every other value checks rb_AIO_F;
                    // the save writes 0x01 only when rb_AIO_I is checked.
                    rb_AIO_I.Checked = (mReadUHFConfigerBean.AIO_Reverse == 1);
                    rb_AIO_F.Checked = !rb_AIO_I.Checked;
                    cb_AIO_StartByte.SelectedIndex = mReadUHFConfigerBean.AIO_StartByte;
                    // AIO_Length is also counted from 1, so a length of 4 selects index 3; the
                    // save adds 1 back.
                    cb_AIO_Length.SelectedIndex = mReadUHFConfigerBean.AIO_Length - 1;

                    #endregion

                    #region TCP

                    cb_sys_NetMode.SelectedIndex = mReadUHFConfigerBean.NetMode;
                    // Each network address is held as a byte array and shown in dotted form by
                    // BytesToIpStr. A null or shorter-than-four array throws and lands in the
                    // outer catch.
                    txt_sys_ip.Text = BytesToIpStr(mReadUHFConfigerBean.Sys_LocalIp);
                    txt_sys_subMask.Text = BytesToIpStr(mReadUHFConfigerBean.Sys_SubMask);
                    txt_sys_gateWay.Text = BytesToIpStr(mReadUHFConfigerBean.Sys_GateWay);
                    txt_sys_port.Text = mReadUHFConfigerBean.Sys_LocalPort.ToString();
                    txt_sys_ServerIp.Text = BytesToIpStr(mReadUHFConfigerBean.Sys_ServerIp);
                    txt_sys_ServerPort.Text = mReadUHFConfigerBean.Sys_ServerPort.ToString();

                    // The TCP and key controls are enabled only after the network fields above
                    // load without error.
                    btn_disConnect.Enabled = true;
                    btn_connect.Enabled = false;
                    gb_TCP.Enabled = true;
                    btn_changeKey.Enabled = true;
                    gp_userKey.Enabled = true;

                    #endregion

                    //写消息显示
                    if (mReadType == ProtocoHelper.FLAG_READ_DEVICE_SETTINGS)
                    {
                        // A read started by connecting logs success and marks the form connected;
                        // a re-read through mBtnReadConfiger only logs that the configuration was
                        // read.
                        WriteLogcat(0, MulitLanguages.MESSAGE_CONNECT_SUCCESFUL);
                        mIsConnected = true;
                    }
                    else
                    {
                        WriteLogcat(0, MulitLanguages.MESSAGE_READ_CONFIGURATION_OK);
                    }
                }
            }
            catch (Exception e)
            {
                // Failure handling mirrors success: a failed connect read also clears
                // mIsConnected, while a failed re-read only reports a configuration error.
                if (mReadType == ProtocoHelper.FLAG_READ_DEVICE_SETTINGS)
                {
                    WriteLogcat(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                    mIsConnected = false;
                }
                else
                {
                    WriteLogcat(0, MulitLanguages.MESSAGE_CONFIGURATION_ERROR);
                }
            }
        }

        private string BytesToIpStr(byte[] bytes)
        {
            return bytes[0] + "." + bytes[1] + "." + bytes[2] + "." + bytes[3];
        }

        private void SetAIOFrm(bool state)
        {
            // Every AIO group box follows the same state. ShowConfiger passes false for
            // NORMAL_ACCESS_CONTROL and true for any other device mode.
            gp_openDoor.Enabled = state;
            gp_queryLog.Enabled = state;
            gp_query_record_count.Enabled = state;
            gp_clear_record.Enabled = state;
            gp_export_log.Enabled = state;
            gp_addUser.Enabled = state;
            gp_delete_user.Enabled = state;
            gp_AIO_import_or_export.Enabled = state;
            gp_queryUsers.Enabled = state;
            gp_query_user_count.Enabled = state;
            gp_restart.Enabled = state;
        }

        private void ShowReaderFrequency()
        {
            // Picks the list builder by module type. The M610 builder reads the area and spacing
            // from the bean itself. The IM300 branch uses country table entry 0 with 0-based
            // indexes, and every other module passes readerType, quantity and start to
            // UhfSetFrequency.
            if (mReadUHFConfigerBean.moduleType == ProtocoHelper.MODULE_M610_THIRD_GENERATION)
            {
                OnSetM610Frequency();
            }
            else if (mReadUHFConfigerBean.moduleType == ProtocoHelper.MODULE_IM300)
            {
                Int32 selCountry = 0;
                // Both values are counted from 1 on the device and turned straight into 0-based
                // combo indexes. For example, startFreq 3 and freqQuality 10 select items 2 and 9.
                // Values of 0 give -1 for both, which makes OnCbnSetFre select the whole list.
                Int32 imin = mReadUHFConfigerBean.startFreq - 1;
                Int32 imax = mReadUHFConfigerBean.freqQuality - 1;
                OnCbnSetFre(selCountry, imin, imax);
            }
            else
            {
                UhfSetFrequency(mReadUHFConfigerBean.readerType, mReadUHFConfigerBean.freqQuality, mReadUHFConfigerBean.startFreq);
            }
            // The start combo box is enabled only when the builder above returned without
            // throwing.
            mComStartFreq.Enabled = true;
        }

        private void OnSetM610Frequency()
        {
            // An area that none of the cases match leaves baseFreq at 0. That gives freq 0, which
            // takes the second branch with a start frequency of 0.
            double baseFreq = 0;
            Int32 freq = 0;
            String strFreq = "";
            mComStartFreq.Items.Clear();
            mComEndFreq.Items.Clear();
            byte readArea = mReadUHFConfigerBean.area;
            switch (readArea)
            {
                case ProtocoHelper.READ_AREA_M610_AUSTRALIA:
                    baseFreq = 920.125;
                    break;
                case ProtocoHelper.READ_AREA_M610_EUROPE:
                    baseFreq = 865.1;
                    break;
                case ProtocoHelper.READ_AREA_M610_USA:
                    baseFreq = 902.25;
                    break;
                case ProtocoHelper.READ_AREA_M610_CHINA:
                    baseFreq = 840.125;
                    break;
                case ProtocoHelper.READ_AREA_M610_KOREA:
                    baseFreq = 917.1;
                    break;
            }
            // The cast applies before the multiplication, so 902.25 becomes 902 and then 902000.
            // The fraction is dropped, but this value only decides which table to build, and the
            // second branch recomputes it with the fraction kept.
            freq = (Int32)baseFreq * 1000;
            // An area whose base is at or above the 900 MHz table minimum gets a 52-entry list
            // starting at that minimum. The step between entries is freqSpace times the 500 kHz
            // table space.
            if (freq >= ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_900M)
            {
                freq = ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_900M;
                for (int i = 0; i < 52; i++)
                {
                    strFreq = freq.ToString();
                    mComStartFreq.Items.Add(strFreq);
                    mComEndFreq.Items.Add(strFreq);
                    freq += mReadUHFConfigerBean.freqSpace * ProtocoHelper.READER_FREQENCY_TABLE_SPACE_500K;
                }
                // Here startFreq is used directly as the index and the end covers freqQuality
                // channels inclusive. For example, startFreq 2 with quality 4 selects items 2 and
                // 5.
                mComStartFreq.SelectedIndex = mReadUHFConfigerBean.startFreq;
                mComEndFreq.SelectedIndex = mReadUHFConfigerBean.startFreq + mReadUHFConfigerBean.freqQuality - 1;
                // mFrequencyType records which list layout is showing: 1 for the stepped 900 MHz
                // list and 2 for the seven-entry 800 MHz list built below.
                mFrequencyType = 1;
            }
            else
            {
                freq = (Int32)(baseFreq * 1000);
                Int32 cnFre = ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_800M;
                // The low band always gets seven entries from the 800 MHz minimum in 500 kHz
                // steps, whatever freqSpace the device reports.
                for (int i = 0; i < 7; i++)
                {
                    mComStartFreq.Items.Add(cnFre.ToString());
                    mComEndFreq.Items.Add(cnFre.ToString());
                    cnFre += ProtocoHelper.READER_FREQENCY_TABLE_SPACE_500K;
                }
                // The device counts channels of freqSpace * 200 kHz, as the save writes them from
                // mLdrFreqToM610Freq. For example, freq 865100, startFreq 1 and freqSpace 2 give
                // 865100 + 1 * 400 = 865500.
                Int32 start = freq + mReadUHFConfigerBean.startFreq * mReadUHFConfigerBean.freqSpace * 200;
                // Same formula moved on by freqQuality - 1 channels; startFreq 1 with quality 5
                // gives 865100 + 5 * 400 = 867100.
                Int32 end = freq + (mReadUHFConfigerBean.startFreq + mReadUHFConfigerBean.freqQuality - 1) * mReadUHFConfigerBean.freqSpace * 200;
                // The combo index comes from mM610FreqToLdrFreq, looked up with the decimal string
                // of the computed frequency in kHz rather than by position.
                mComStartFreq.SelectedIndex = mM610FreqToLdrFreq[start.ToString()];
                mComEndFreq.SelectedIndex = mM610FreqToLdrFreq[end.ToString()];
                mFrequencyType = 2;
            }
        }

        /// <summary>
        /// Fills both combo boxes with "NN--frequency" items built from FreqCountry entry sel,
        /// using its channel count, step and first frequency. It then selects the given start and
        /// end indexes, or the whole list when both are -1.
        /// </summary>
        private void OnCbnSetFre(Int32 sel, Int32 imin, Int32 imax)
        {
            Int32 i = 0, j = 0, k = 0;
            Int64 n = 0;
            String str = null;
            RFSettingFrequency set = new RFSettingFrequency();

            mComStartFreq.Items.Clear();
            mComEndFreq.Items.Clear();

            // Casting to unsigned turns any negative sel into a huge value, so one comparison
            // rejects both negatives and values above 24. On rejection both lists are left empty
            // and mFrequencyType is not changed.
            if (((UInt32)sel) > 24)
            {
                return;
            }
            set.iGrade = FreqCountry.FreqCountrys[sel].iGrade;
            set.iSkip = FreqCountry.FreqCountrys[sel].iSkip;
            set.dwFreq = FreqCountry.FreqCountrys[sel].dwFreq;

            j = 0;
            k = set.iGrade;

            if (22 == sel)
            {
                // Country 22 starts with three fixed frequencies labelled 01 to 03. After them,
                // dwFreq becomes the last fixed value, the loop starts at i = 3 and runs iGrade -
                // 3 more times, so the list still holds iGrade items.
                Int32[] freq = { 902750, 903250, 905750 };
                for (i = 0; i < 3; i++)
                {
                    str = string.Format("{0:D2}", (i + 1)) + "--" + freq[i];
                    mComStartFreq.Items.Add(str);
                    mComEndFreq.Items.Add(str);
                }
                set.dwFreq = freq[i - 1];
                k = set.iGrade - 3;
                j = 3;
            }

            for (i = j; i < (k + j); i++)
            {
                // Each item is the first frequency plus i steps, labelled with i + 1 padded to two
                // digits. With a first frequency of 920125, a step of 250 and i = 2, the item is
                // "03--920625".
                n = set.dwFreq + i * set.iSkip;
                str = string.Format("{0:D2}", (i + 1)) + "--" + n;
                mComStartFreq.Items.Add(str);
                mComEndFreq.Items.Add(str);
            }
            k = set.iGrade;
            // i is above 0 only if at least one item was added. A request of -1 and -1 selects the
            // first item through the last, iGrade - 1; otherwise the given indexes are used
            // unchecked.
            if (i > 0)
            {
                if ((imin == -1) && (imax == -1))
                {
                    mComStartFreq.SelectedIndex = 0;
                    mComEndFreq.SelectedIndex = k - 1;
                }
                else
                {
                    mComStartFreq.SelectedIndex = imin;
                    mComEndFreq.SelectedIndex = imax;
                }
            }
            // Every list built here counts as layout 1, including the country-22 list.
            mFrequencyType = 1;
        }

        /// <summary>
        /// UHF模块频段设置
        /// </summary>
        /// <param name="readerType"></param>
        /// <param name="freqQuantity"></param>
        /// <param name="startFreq"></param>
        private void UhfSetFrequency(int readerType, int freqQuantity, int startFreq)
        {
            /*******设定频段范围********
             *freqQuantity:频段数量
             *startFreq:起始频点
            ****************************/
            Int32 freq = 0;

            mComStartFreq.Items.Clear();
            mComEndFreq.Items.Clear();

            // Reader types 0 and 1 treat startFreq as an absolute frequency in kHz, not a channel
            // number, and build their list from that value. Type 2 uses the country table. Any
            // other type leaves both lists empty and mFrequencyType unchanged.
            switch (readerType)
            {
                case 0:
                case 1:
                    {
                        // A start at or above the 900 MHz minimum chooses the 900 MHz list;
                        // anything lower falls to the 800 MHz list.
                        if (startFreq >= ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_900M)
                        {
                            #region 美标频段

                            freq = ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_900M;
                            // The <= bound gives 53 items, one more than the M610 list.
                            for (Int32 i = 0; i <= 52; i++)
                            {
                                String str = freq.ToString();
                                mComStartFreq.Items.Add(str);
                                mComEndFreq.Items.Add(str);
                                freq += ProtocoHelper.READER_FREQENCY_TABLE_SPACE_500K;
                            }
                            // The start index is the distance from the table minimum in 500 kHz
                            // steps. The end index adds freqQuantity on top, so quantity counts
                            // channels after the start rather than including it. A start two steps
                            // above the minimum with quantity 3 selects items 2 and 5.
                            mComStartFreq.SelectedIndex = (startFreq - ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_900M) / ProtocoHelper.READER_FREQENCY_TABLE_SPACE_500K;
                            mComEndFreq.SelectedIndex = ((startFreq - ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_900M) / ProtocoHelper.READER_FREQENCY_TABLE_SPACE_500K) + freqQuantity;

                            mFrequencyType = 1;

                            #endregion
                        }
                        else
                        {
                            #region 国标频段

                            freq = ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_800M;
                            String str;
                            for (Int32 i = 0; i < 7; i++)
                            {
                                str = freq.ToString();
                                mComStartFreq.Items.Add(str);
                                mComEndFreq.Items.Add(str);
                                freq += ProtocoHelper.READER_FREQENCY_TABLE_SPACE_500K;
                            }
                            // The same arithmetic applies to the seven-item 800 MHz list. An end
                            // index past the last item throws ArgumentOutOfRangeException, which
                            // ShowConfiger reports as a frequency error.
                            mComStartFreq.SelectedIndex = (startFreq - ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_800M) / ProtocoHelper.READER_FREQENCY_TABLE_SPACE_500K;
                            mComEndFreq.SelectedIndex = ((startFreq - ProtocoHelper.READER_FREQENCY_TABLE_FREQ_MIN_800M) / ProtocoHelper.READER_FREQENCY_TABLE_SPACE_500K) + freqQuantity;

                            mFrequencyType = 2;

                            #endregion
                        }

                        break;
                    }

                case 2:
                    {
                        // This branch uses country 0; the 1-based start and end channels become
                        // the 0-based start and end indexes, as for module type 2.
                        OnCbnSetFre(0, startFreq - 1, freqQuantity - 1);
                        break;
                    }
            }
        }

        /// <summary>
        /// Rebuilds the power list for the current module type and selects the item for the device
        /// value. The list runs 10 to 33 for UM100_A, 18 to 26 for UM100_B and 0 to 63 for IM300;
        /// M610 uses a range set by hardware version. An unknown module leaves the list empty.
        /// </summary>
        private void SetPower(byte power)
        {
            byte powerValue = 0;
            mComPower.Items.Clear();

            switch (mReadUHFConfigerBean.moduleType)
            {
                case ProtocoHelper.MODULE_UM100_A:
                    powerValue = 10;
                    for (int i = 0; i < 24; i++)
                    {
                        mComPower.Items.Add(powerValue.ToString());
                        powerValue++;
                    }
                    // The index is the power minus the list's first value, so power 20 selects
                    // item 10, whose text is "20".
                    mComPower.SelectedIndex = power - 10;
                    break;
                case ProtocoHelper.MODULE_UM100_B:
                    powerValue = 18;
                    for (int i = 0; i < 9; i++)
                    {
                        mComPower.Items.Add(powerValue.ToString());
                        powerValue++;
                    }
                    // For UM100_B the list starts at 18, so power 18 selects item 0 and power 26
                    // the last item.
                    mComPower.SelectedIndex = power - 18;
                    break;
                case ProtocoHelper.MODULE_IM300:
                    powerValue = 0;
                    for (int i = 0; i < 64; i++)
                    {
                        mComPower.Items.Add(powerValue.ToString());
                        powerValue++;
                    }
                    mComPower.SelectedIndex = power;
                    break;
                case ProtocoHelper.MODULE_M610_THIRD_GENERATION:
                    // M610 ignores the power argument and reads m610Power instead. Its list holds
                    // every whole value from the hardware version's minimum to its maximum
                    // inclusive.
                    M610PowerRange range = M610PowerRange.GetPowerRange(mReadUHFConfigerBean.m610HardwareVersion);
                    for (int i = range.getMinPower(); i <= range.getMaxPower(); i++)
                    {
                        mComPower.Items.Add(i.ToString());
                    }
                    // m610Power is divided by 100 with the remainder dropped, so 2600 and 2650
                    // both give 26. The index is 26 minus the range minimum.
                    int value = mReadUHFConfigerBean.m610Power / 100;
                    mComPower.SelectedIndex = value - range.getMinPower();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 日志显示
        /// </summary>
        /// <param name="status"></param>
        /// <param name="logcat"></param>
        public void WriteLogcat(Int32 status, String logcat)
        {
            try
            {
                // Same marshalling as ShowConfiger: on a worker thread the call is skipped once
                // mIsClosing is set, and otherwise it runs synchronously on the UI thread.
                if (InvokeRequired)
                {
                    lock (mLockObject)
                    {
                        if (mIsClosing)
                        {
                            return;
                        }
                    }
                    DelegateWriteLogcat md = new DelegateWriteLogcat(WriteLogcat);
                    this.Invoke(md, new object[] { status, logcat });
                }
                else
                {
                    // The no-connect and timeout codes show fixed text and ignore logcat; every
                    // other status shows logcat itself. The text is black only for DEVICE_ERROR_OK
                    // and red for every other status.
                    if (status == ProtocoHelper.DEVICE_ERROR_NO_CONNECT)
                    {
                        mLabStatus.Text = MulitLanguages.MESSAGE_DEVICE_NO_CONNECTED;
                    }
                    else if (status == ProtocoHelper.DEVICE_ERROR_TIMEOUT)
                    {
                        mLabStatus.Text = "timeout";
                    }
                    else
                    {
                        mLabStatus.Text = logcat;
                    }
                    if (status == ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        mLabStatus.ForeColor = Color.Black;
                    }
                    else
                    {
                        mLabStatus.ForeColor = Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region 窗口相关接口

        private void Form1_Load(object sender, EventArgs e)
        {
            // The labels start empty and every device operation button starts disabled;
            // ShowConfiger enables them after a successful read.
            mLabStatus.Text = "";
            mLabFirVersion.Text = "";
            mLabIsEncryptedReader.Text = "";

            this.Text = Properties.Resources.mStrSoftwareName;
            mLabDemoVersion.Text = Properties.Resources.mStrVersion;

            mBtnDisConnect.Enabled = false;
            mBtnFactoryDefault.Enabled = false;
            mBtnReadConfiger.Enabled = false;
            mBtnReadTag.Enabled = false;
            mBtnSave.Enabled = false;

            mBtnExportSettings.Enabled = false;
            mBtnImportSettings.Enabled = false;

            btn_changeKey.Enabled = false;

            //窗口动画
            AnimateWindows.AnimateWindow(Handle, 300, AnimateWindows.AW_BLEND);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // mIsClosing is set under the lock that ShowConfiger and WriteLogcat take before
            // invoking, so worker threads stop queuing UI calls. The busy flags are cleared in the
            // same step.
            lock (mLockObject)
            {
                mIsClosing = true;
                mIsConnecting = false;
                mIsSaveing = false;
                mIsReadding = false;
                mIsImportUser = false;
                mIsExportUser = false;
                mIsExportRecord = false;
            }

            //设备断开连接
            Byte readerType = 0;
            // Mode byte 0x00 and the exit after it are the same calls the Disconnect button uses.
            ProtocoHelper.HandShakeConnect(mAddr, 0x00, ref readerType, ref mKey[0]);
            // After the handshake, the exit call ends the device session before the form is
            // hidden.
            ProtocoHelper.DeviceExitCommunicate2();
            // Blocks the UI thread for 30 ms after the exit call, before the hide animation
            // starts.
            Thread.Sleep(30);

            //窗口动画
            AnimateWindows.AnimateWindow(Handle, 300, AnimateWindows.AW_HIDE | AnimateWindows.AW_SLIDE | AnimateWindows.AW_BLEND);
        }

        #endregion

        #region 软件界面管理遵循 与设备连接 断开连接  读写配置 保存配置

        /// <summary>
        /// Clears the busy flags, so read and save are no longer refused, and returns every button
        /// to the disconnected state. It then sends the handshake with mode byte 0 and the exit
        /// call.
        /// </summary>
        private void mBtnDisConnect_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                mIsConnecting = false;
                mIsSaveing = false;
                mIsReadding = false;
            }

            mBtnConnect.Enabled = true;
            mBtnDisConnect.Enabled = false;
            mBtnFactoryDefault.Enabled = false;
            mBtnReadConfiger.Enabled = false;
            mBtnReadTag.Enabled = false;
            mBtnSave.Enabled = false;

            mBtnImportSettings.Enabled = false;
            mBtnExportSettings.Enabled = false;
            gp_10_16.Enabled = false;
            gp_WG_485.Enabled = false;

            mLabFirVersion.Text = "";
            mLabIsEncryptedReader.Text = "";
            mIsConnected = false;

            /*断开连接*/
            Byte readerType = 0;
            // The first element of mKey is passed by reference, so the call may write to it.
            ProtocoHelper.HandShakeConnect(mAddr, 0x00, ref readerType, ref mKey[0]);
            ProtocoHelper.DeviceExitCommunicate();

            // The status line confirms the disconnect after the device calls return.
            WriteLogcat(0, MulitLanguages.MESSAGE_DISCONNECTED);
        }

        private void mRBtnReadAlways_CheckedChanged(object sender, EventArgs e)
        {
            // Continuous reading locks the read-time box and tints it light blue. The save still
            // parses and range-checks this box in both modes.
            if (mRBtnReadAlways.Checked)
            {
                mTextReadTime.ReadOnly = true;
                mTextReadTime.BackColor = Color.FromArgb(214, 234, 255);
                mTextReadTime.ForeColor = Color.Black;
            }
        }

        private void mRBtnReadByTrigger_CheckedChanged(object sender, EventArgs e)
        {
            if (mRBtnReadByTrigger.Checked)
            {
                // Trigger mode makes the read-time box editable with a white background;
                // ShowConfiger sets it this way when workMode is WORK_MODE_TRI.
                mTextReadTime.ReadOnly = false;
                mTextReadTime.BackColor = Color.White;
                mTextReadTime.ForeColor = Color.Black;
            }
        }

        private void mBtnReadConfiger_Click(object sender, EventArgs e)
        {
            // A single space clears any earlier status before the new read.
            WriteLogcat(0, " ");
            // A read is refused while a connect, save or other read is in progress. The flags are
            // only checked here; this method does not set them.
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
            // mReadType must be set before the thread starts, because ShowConfiger uses it to
            // choose between the configuration-read messages and the connect messages.
            mReadType = ProtocoHelper.FLAG_READ_CONFIGER;
            Thread thr = new Thread(new ThreadStart(ConnenctDeviceThread));
            thr.Start();
        }

        private void mBtnSave_Click(object sender, EventArgs e)
        {
            // The status is cleared, then the same busy check as the read button applies before
            // anything is built.
            WriteLogcat(0, " ");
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

            #region 保存配置初始化

            // The bean is built on the UI thread before the worker starts, so invalid input stops
            // the save before any device communication.
            Boolean res = InitSaveConfigerBean();
            if (res == false)
            {
                return;
            }

            #endregion

            // mSaveType is set before the thread starts so SaveCongfigerThread sees which kind of
            // save to run.
            mSaveType = ProtocoHelper.SAVE_CONFIGER;
            Thread thr = new Thread(new ThreadStart(SaveCongfigerThread));
            thr.Start();
        }

        /// <summary>
        /// Copies every control into mSaveConfigerBean and returns false on the first invalid
        /// field. Each check throws an Exception carrying a localized message, which the final
        /// catch shows in a message box. Fields written before the failure stay in the bean.
        /// </summary>
        private Boolean InitSaveConfigerBean()
        {
            Int32 tmp = 0;
            try
            {
                mSaveConfigerBean.moduleType = mReadUHFConfigerBean.moduleType;

                // The three time boxes are checked for blank text before any field is parsed, so a
                // blank box reports its own message first.
                if (mTextReadTime.Text.Trim().Equals(""))
                {
                    throw new Exception(MulitLanguages.MESSAGE_READ_TIME_PARAMETER_ERROR);
                }
                if (mTextOputTime.Text.Trim().Equals(""))
                {
                    throw new Exception(MulitLanguages.MESSAGE_OUTPUT_TIME_PARAMETER_ERROR);
                }
                if (mTextReadInterValTime.Text.Trim().Equals(""))
                {
                    throw new Exception(MulitLanguages.MESSAGE_READCARD_DELAYTIME_ERROR);
                }
                if (mCBtnBuzzer.Checked)
                {
                    mSaveConfigerBean.buzzer = ProtocoHelper.BUZZER_ON;
                }
                else
                {
                    mSaveConfigerBean.buzzer = ProtocoHelper.BUZZER_OFF;
                }
                if (mCBtnLedSwitch.Checked)
                {
                    mSaveConfigerBean.ledSwitch = ProtocoHelper.LEDLIGHT_ON;
                }
                else
                {
                    mSaveConfigerBean.ledSwitch = ProtocoHelper.LEDLIGHT_OFF;
                }
                if (mRBtnReadAlways.Checked)
                {
                    mSaveConfigerBean.workMode = ProtocoHelper.WORK_MODE_CONS;
                }
                else
                {
                    mSaveConfigerBean.workMode = ProtocoHelper.WORK_MODE_TRI;
                }
                try
                {
                    // Convert.ToInt32 throws on text that is not a number or does not fit, and
                    // that error is replaced with the localized read-time message. The accepted
                    // range 1 to 255 fits the byte field.
                    tmp = Convert.ToInt32(mTextReadTime.Text.Trim());
                }
                catch (Exception e)
                {
                    throw new Exception(MulitLanguages.MESSAGE_READ_TIME_PARAMETER_ERROR);
                }
                if (tmp < 1 || tmp > 255)
                {
                    throw new Exception(MulitLanguages.MESSAGE_READ_TIME_PARAMETER_ERROR);
                }
                mSaveConfigerBean.triggerTime = (Byte)tmp;

                // Each Wiegand format is saved together with its UID length. A combo index of -1
                // leaves both fields as they were in the bean.
                switch (mComWgMode.SelectedIndex)
                {
                    case 0:
                        mSaveConfigerBean.wgMode = ProtocoHelper.WG_FORMAT_38;
                        mSaveConfigerBean.readUIDLen = ProtocoHelper.REAL_28BITS;
                        break;
                    case 1:
                        mSaveConfigerBean.wgMode = ProtocoHelper.WG_FORMAT_52;
                        mSaveConfigerBean.readUIDLen = ProtocoHelper.REAL_32BITS;
                        break;
                    case 2:
                        mSaveConfigerBean.wgMode = ProtocoHelper.WG_FORMAT_88;
                        mSaveConfigerBean.readUIDLen = ProtocoHelper.DEFINE_W88_UID_LEN;//读UID长度由设备控制了
                        break;
                }

                mSaveConfigerBean.startByte = (Byte)mComStartBytes.SelectedIndex;

                if (mRBtnInvertedOutput.Checked)
                {
                    mSaveConfigerBean.cardOrder = ProtocoHelper.INVERTED_ORDER;
                }
                else
                {
                    mSaveConfigerBean.cardOrder = ProtocoHelper.FORWARD_ORDER;
                }
                // The M610 stores its power in the wider m610Power field, which ShowConfiger
                // divides by 100; other modules store a single byte in power.
                if (mSaveConfigerBean.moduleType == ProtocoHelper.MODULE_M610_THIRD_GENERATION)
                {
                    mSaveConfigerBean.m610Power = UhfGetReaderPower(mReadUHFConfigerBean.moduleType, mReadUHFConfigerBean.m610HardwareVersion);//M610功率
                }
                else
                {
                    mSaveConfigerBean.power = (Byte)UhfGetReaderPower(mReadUHFConfigerBean.moduleType, null);//UM100 与IM300功率
                }
                try
                {
                    tmp = Convert.ToInt32(mTextOputTime.Text.Trim());
                }
                catch (Exception e)
                {
                    throw new Exception(MulitLanguages.MESSAGE_OUTPUT_TIME_PARAMETER_ERROR);
                }

                // Output time must be 2 to 10 inclusive.
                if (tmp < 2 || tmp > 10)
                {
                    throw new Exception(MulitLanguages.MESSAGE_OUTPUT_TIME_PARAMETER_ERROR);
                }
                mSaveConfigerBean.outputTime = (Byte)tmp;

                try
                {
                    tmp = Convert.ToInt32(mTextReadInterValTime.Text.Trim());
                }
                catch (Exception e)
                {
                    throw new Exception(MulitLanguages.MESSAGE_READCARD_DELAYTIME_ERROR);
                }
                // The delay must be 0 to 25. Zero is stored as 1 and other values as ten times the
                // entry, so 7 becomes 70 and 25 becomes 250, which still fits a byte; ShowConfiger
                // reverses this.
                if (tmp < 0 || tmp > 25)
                {
                    throw new Exception(MulitLanguages.MESSAGE_READCARD_DELAYTIME_ERROR);
                }
                if (tmp == 0)
                {
                    mSaveConfigerBean.tagNotTakeCardAwayTime = 1;
                }
                else
                {
                    mSaveConfigerBean.tagNotTakeCardAwayTime = (Byte)(tmp * 10);
                }

                // Frequency spacing, quantity, start, channel and area are written straight into
                // the save bean's fields through ref parameters.
                UhfGetReaderFrquecy(mReadUHFConfigerBean.moduleType, ref mSaveConfigerBean.freqSpace, ref mSaveConfigerBean.freqQuality,
                        ref mSaveConfigerBean.startFreq, ref mSaveConfigerBean.channel, ref mSaveConfigerBean.area);

                // The baud rate is kept as the trimmed combo text, not as a number.
                mSaveConfigerBean.baudrate = mComBaudrate.Text.Trim();
                if (mTextAddress.Text.Trim().Equals(""))
                {
                    throw new Exception(MulitLanguages.MESSAGE_RS485_ADDRESS_ERROR);
                }
                try
                {
                    tmp = Convert.ToInt32(mTextAddress.Text.Trim());
                }
                catch (Exception e)
                {
                    throw new Exception(MulitLanguages.MESSAGE_RS485_ADDRESS_ERROR);
                }
                // The RS485 address must be 0 to 255 so it fits the byte field.
                if (tmp < 0 || tmp > 255)
                {
                    throw new Exception(MulitLanguages.MESSAGE_RS485_ADDRESS_ERROR);
                }
                mSaveConfigerBean.address = (Byte)tmp;
                if (mRBtnPollingMode.Checked)
                {
                    mSaveConfigerBean.rs485WorkMode = ProtocoHelper.RS485_WORKMODE_POLLING;
                }
                else
                {
                    mSaveConfigerBean.rs485WorkMode = ProtocoHelper.RS485_WORKMODE_LISTEN;
                }
                if (mRBtnRS485ForwardOutput.Checked)
                {
                    mSaveConfigerBean.rs485OutputSetting = ProtocoHelper.RS485_OUTPUT_FORWARD;
                }
                else
                {
                    mSaveConfigerBean.rs485OutputSetting = ProtocoHelper.RS485_OUTPUT_INVERTED;
                }

                // Convert.ToByte on the combo text throws for non-numeric or out-of-range text,
                // and that framework message is what the message box shows.
                mSaveConfigerBean.rs485OutputLength = Convert.ToByte(mComRS485OutputLength.Text.Trim());
                mSaveConfigerBean.rs485StartByte = (Byte)mComRS485StartByte.SelectedIndex;
                mSaveConfigerBean.ledStandyStatus = (Byte)mComLEDStandbySataus.SelectedIndex;
                mSaveConfigerBean.ledReadCardStatus = (Byte)mComLEDReadCardStatus.SelectedIndex;

                //设置 输出模式
                if (mRBtnTransmissionMode.Checked)
                {
                    mSaveConfigerBean.transferModeSwitch = ProtocoHelper.TRANSFER_MODE_ON;
                }
                else
                {
                    mSaveConfigerBean.transferModeSwitch = ProtocoHelper.TRANSFER_MODE_OFF;
                }

                //设置传输模式
                if (mRBtnWgMode.Checked)
                {
                    // The three checks are independent. When none is checked, outputMode keeps its
                    // earlier bean value; if several were checked, TCP would win over RS485 and
                    // RS485 over Wiegand.
                    mSaveConfigerBean.outputMode = ConstantValue.OUTPUT_MODE_WG;
                }
                if (mRBtnRs485Mode.Checked)
                {
                    mSaveConfigerBean.outputMode = ConstantValue.OUTPUT_MODE_485;
                }
                if (mRBtnTcpMode.Checked)
                {
                    mSaveConfigerBean.outputMode = ConstantValue.OUTPUT_MODE_TCP;
                }

                #region 上传 专业读写器 AIO 相关

                mSaveConfigerBean.DeviceMode = (Byte)cb_AIO_workMode.SelectedIndex;
                mSaveConfigerBean.verifyMode = (Byte)cb_auth.SelectedIndex;
                // Adding 1 restores the device's count from 1, undoing the subtraction in
                // ShowConfiger.
                mSaveConfigerBean.readArea = (Byte)(cb_AIO_readArea.SelectedIndex + 1);
                String openDoorTimeStr = txt_time.Text.Trim();
                try
                {
                    // The open-door time accepts 0 to 255; anything else becomes the localized
                    // open-door message.
                    mSaveConfigerBean.openDoorTime = Convert.ToByte(openDoorTimeStr);
                }
                catch (Exception ex)
                {
                    throw new Exception(MulitLanguages.MESSAGE_AIO_OpenDoorTime_Error);
                }
                mSaveConfigerBean.BluetoothMode = (Byte)cb_bluetoothMode.SelectedIndex;
                // Writes 0x01 when rb_AIO_I is checked, matching ShowConfiger, which checks
                // rb_AIO_I only for a value of 1.
                mSaveConfigerBean.AIO_Reverse = (Byte)(rb_AIO_I.Checked == true ? 0x01 : 0x00);
                mSaveConfigerBean.AIO_StartByte = (Byte)cb_AIO_StartByte.SelectedIndex;
                mSaveConfigerBean.AIO_Length = (Byte)(cb_AIO_Length.SelectedIndex + 1);

                #endregion

                #region 上传 TCP IP MASK GATEWAY 相关

                // The suffix is appended to each field's label, so the message names the field
                // whose text was rejected.
                String errMsg = ": " + MulitLanguages.MESSAGE_Format_err;

                //ETHERNET
                mSaveConfigerBean.NetMode = (Byte)cb_sys_NetMode.SelectedIndex;
                // IpStrToBytes throws with the message passed in, so a bad local address reports
                // the local-IP label.
                mSaveConfigerBean.Sys_LocalIp = IpStrToBytes(txt_sys_ip.Text.Trim(), MulitLanguages.lab_sys_localip + errMsg);
                try
                {
                    // Ports are parsed as UInt16, so 0 to 65535 is accepted and anything else
                    // reports the port label.
                    mSaveConfigerBean.Sys_LocalPort = Convert.ToUInt16(txt_sys_port.Text.Trim());
                }
                catch (Exception)
                {
                    throw new Exception(MulitLanguages.lab_sys_localport + errMsg);
                }
                mSaveConfigerBean.Sys_SubMask = IpStrToBytes(txt_sys_subMask.Text.Trim(), MulitLanguages.lab_sys_subMask + errMsg);
                mSaveConfigerBean.Sys_GateWay = IpStrToBytes(txt_sys_gateWay.Text.Trim(), MulitLanguages.lab_sys_gateWay + errMsg);
                mSaveConfigerBean.Sys_ServerIp = IpStrToBytes(txt_sys_ServerIp.Text.Trim(), MulitLanguages.lab_sys_serverip + errMsg);
                try
                {
                    mSaveConfigerBean.Sys_ServerPort = Convert.ToUInt16(txt_sys_ServerPort.Text.Trim());
                }
                catch (Exception)
                {
                    throw new Exception(MulitLanguages.lab_sys_serverport + errMsg);
                }

                #endregion

                // Reached only when every field above parsed and passed its range check.
                return true;
            }
            catch (Exception e)
            {
                // Exceptions thrown in this method carry localized text; ones from framework
                // conversions show the framework message.
                MessageBox.Show(e.Message);
                return false;
            }
        }

        private byte[] IpStrToBytes(string strIp, string errMsg)
        {
            try
            {
                if (!Check_Ip(strIp))
                {
                    throw new Exception(errMsg);
                }
                string[] ip = strIp.Split('.');
                // Splitting on dots must give exactly four parts; "1.2.3" or "1.2.3.4.5" is
                // rejected here.
                if (ip.Length != 4)
                {
                    throw new Exception(errMsg);
                }
                // Convert.ToByte limits each part to 0 to 255; "256" throws, and the catch below
                // turns that into errMsg.
                return new byte[4] { Convert.ToByte(ip[0]), Convert.ToByte(ip[1]), Convert.ToByte(ip[2]), Convert.ToByte(ip[3]) };
            }
            catch (Exception)
            {
                throw new Exception(errMsg);
            }
        }

        #endregion

    }
}
