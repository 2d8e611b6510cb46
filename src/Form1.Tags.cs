/*
 * Sets the form's reader-configuration controls back to default values, reads tags from the device
 * and shows them, fills the form's texts from the language tables, and imports or exports settings
 * as JSON. A read click starts a worker thread only when no connect, save or other read is
 * running. The thread reads tags from the device, trims each raw record by module type, and counts
 * repeats in mEpcList under the EPC's hex string. ShowEpc then rebuilds the whole list view from
 * that dictionary on the UI thread. Each row's card number is a slice of the EPC chosen by the
 * Wiegand or RS485 settings, shown in decimal or hex.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using System.Linq;
using MI610ThirdEdition.Service;
using MI610ThirdEdition.Util;
using System.Net.NetworkInformation;
using MI610ThirdEdition.Bean;
using MI610ThirdEdition.FormUI;
using MI610ThirdEdition.Configer;
using System.IO.Ports;
using System.Numerics;
using Newtonsoft.Json;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.Util;
using System.Text.RegularExpressions;
using MI610ThirdEdition.Helper;

namespace MI610ThirdEdition
{
	public partial class Form1 : System.Windows.Forms.Form
	{

        /// <summary>
        /// Puts every configuration control back to a fixed default, except the network fields,
        /// which are copied from the last configuration read into mReadUHFConfigerBean. The combo
        /// boxes must already hold their items, because WinForms throws ArgumentOutOfRangeException
        /// for a SelectedIndex past the end. InitUI fills the WG mode, RS485 length, LED and baud
        /// rate lists.
        /// </summary>
        private void RefsetFactoryDefaultConfigureParameters()
        {
            //Read Configure 读取配置
            mTextReadInterValTime.Text = "0";
            mCBtnBuzzer.Checked = true;
            mCBtnLedSwitch.Checked = true;
            mTextReadTime.Text = "2";
            mRBtnReadAlways.Checked = true;
            mRBtnReadByTrigger.Checked = false;
            mRBtnForwradOutput.Checked = true;
            mRBtnInvertedOutput.Checked = false;
            // Index 0 is the first entry InitUI adds to this combo, so the default format is 3
            // bytes.
            mComWgMode.SelectedIndex = 0;							//WG26
            // The same start byte, 9, is used for the RS485 and the AIO Wiegand slices further
            // down.
            mComStartBytes.SelectedIndex = 9;
            // Power is counted from the end of the list, so the default always lands the same
            // distance from the last entry, whatever the list holds.
            if (mReadUHFConfigerBean.moduleType == ProtocoHelper.MODULE_UM100_A)
            {

                // On this module the default is the fourth entry from the end. With 31 entries,
                // for example, that is index 27.
                mComPower.SelectedIndex = mComPower.Items.Count - 4;
            }
            else
            {
                // All other modules take the last power entry.
                mComPower.SelectedIndex = mComPower.Items.Count - 1;
            }
            mTextOputTime.Text = "2";
            mComStartFreq.SelectedIndex = 0;
            // On the M610 module the end-frequency default depends on the region stored in the
            // configuration bean.
            if (mReadUHFConfigerBean.moduleType == ProtocoHelper.MODULE_M610_THIRD_GENERATION)
            {
                if (mReadUHFConfigerBean.area == ProtocoHelper.READ_AREA_M610_EUROPE)
                {
                    //最后一个
                    mComEndFreq.SelectedIndex = mComEndFreq.Items.Count - 1;
                } else {
                    // Outside the Europe region the fixed index 8 is used, so this combo needs at
                    // least nine entries here.
                    mComEndFreq.SelectedIndex = 8;
                }
            }
            else
            {
                // The other modules always end at the last frequency entry.
                mComEndFreq.SelectedIndex = mComEndFreq.Items.Count - 1;
            }
            mTextAddress.Text = "0";										// Address 
            // InitUI adds five baud rates with 115200 last, so Count - 1 selects it.
            mComBaudrate.SelectedIndex = mComBaudrate.Items.Count - 1;				//115200

            mRBtnPollingMode.Checked = true;
            mRBtnAutoWork.Checked = false;
            mRBtnRS485ForwardOutput.Checked = true;
            mRBtnRS485InvertedOutput.Checked = false;
            // Index 0 is the item "3" from InitUI's 3 to 12 loop.
            mComRS485OutputLength.SelectedIndex = 0;								// 3 bytes
            mComRS485StartByte.SelectedIndex = 9;
            // InitUI adds the LED colours in the order red, green, blue, yellow, cyan, purple,
            // white, off. Index 0 is red and index 1 is green.
            mComLEDStandbySataus.SelectedIndex = 0;									// red 
            mComLEDReadCardStatus.SelectedIndex = 1;									//green

            mRBtnOrdinaryMode.Checked = true;											//ordinary mode
            mRBtnTransmissionMode.Checked = false;								    //tranmission mode
            mRBtnWgMode.Checked = true;												//Wg mode 
            mRBtnRs485Mode.Checked = false;											// Rs485 mode
            mRBtnTcpMode.Checked = false;												// tcp mode


            // cb_AIO_workMode is set to index 0 here and again a few lines below, with the same
            // value both times.
            cb_AIO_workMode.SelectedIndex = 0;
            cb_AIO_readArea.SelectedIndex = 0;
            txt_time.Text = "3";

            // The Bluetooth mode defaults to the second entry, unlike the other AIO combos, which
            // default to the first.
            cb_bluetoothMode.SelectedIndex = 1;
            cb_AIO_workMode.SelectedIndex = 0;
            cb_auth.SelectedIndex = 0;

            //wiegand
            rb_AIO_F.Checked = true;
            rb_AIO_I.Checked = false;
            cb_AIO_StartByte.SelectedIndex = 9;

            cb_AIO_Length.SelectedIndex = 2;


            //system
            cb_sys_NetMode.SelectedIndex = 0;
            // The IP, mask, gateway and server address are turned from the bean's byte arrays into
            // text by BytesToIpStr. They keep the device's current values and are not reset to
            // fixed defaults.
            txt_sys_ip.Text = BytesToIpStr(mReadUHFConfigerBean.Sys_LocalIp);
            txt_sys_subMask.Text = BytesToIpStr(mReadUHFConfigerBean.Sys_SubMask);
            txt_sys_gateWay.Text = BytesToIpStr(mReadUHFConfigerBean.Sys_GateWay);
            txt_sys_port.Text = mReadUHFConfigerBean.Sys_LocalPort.ToString();
            txt_sys_ServerIp.Text = BytesToIpStr(mReadUHFConfigerBean.Sys_ServerIp);
            txt_sys_ServerPort.Text = mReadUHFConfigerBean.Sys_ServerPort.ToString();
        }
		#region Read Tag 
        //读取记录
        private void mBtnReadTag_MouseUp(object sender, MouseEventArgs e)
		{
      
            // This log call is made on every click, even when the lock below refuses the read.
            WriteLogcat(0, " ");
            // These flags keep a read from starting while a connect, a save or another read is
            // running. A read that is refused returns without any message. The read flag is set
            // under the same lock, so a second click cannot pass before the thread starts.
            lock (mLockObject)
			{
				//Check Connection 检查 是否正在建立连接 
				if (mIsConnecting) return;
				//检查是否正在保存设置 
				if (mIsSaveing) return;
				//检查操作是否已完成 
				if (mIsReadding) return;
				// The flag is cleared only at the end of ReadTagThread, so a read that stops early
				// would block all later reads.
				mIsReadding = true;
			}
			// The device call and the result handling run on a separate thread. ShowEpc moves back
			// to the UI thread itself when it updates the list.
			Thread workThread = new Thread(new ThreadStart(ReadTagThread)); //实例化此线程
			workThread.Start();
		}

		/// <summary>
		/// ReadTag thread 
		/// 读取标签线程 
		/// </summary>
		private void ReadTagThread()
		{
			// epcByte and epcLength hold the current tag's raw record, as the device returned it,
			// before the module-specific trimming.
			byte[] epcByte = null;
			byte epcLength = 0;
		    int length = 0;
			// The buffer is requested with 100 and the same 100 is passed to the read call. length
			// comes back by reference and is used as the number of entries to convert.
			IntPtr tagBuffer = StructUtils<TAGINFO>.GetStructToIntPtr(100);     //获取标签数组指针 

            // mAddr is passed as the device address for the read.
            int result = ProtocoHelper.UHFReadTag(mAddr, tagBuffer, ref length, 100);   //调用读标签 
			// Any result other than DEVICE_ERROR_OK is logged with its code, and the dictionary
			// and list are left as they were.
			if (result != ProtocoHelper.DEVICE_ERROR_OK)
			{
				//如果有错误则返回报错信息 

				WriteLogcat(result, MulitLanguages.MESSAGE_READ_TAG_ERROR);
			}
			else
			{
				// epc receives the trimmed tag bytes that become the dictionary key and the
				// displayed data.
				byte[] epc = null;      //用来存储epc 

				//判断数据长度
				if (length == 0)
				{
					// A successful call that returns zero tags is logged with the same read-tag
					// error message, but with the OK code.
					WriteLogcat(result, MulitLanguages.MESSAGE_READ_TAG_ERROR);
				}
				else
				{
					//读取成功 
					TAGINFO[] epcArray = StructUtils<TAGINFO>.IntPtrToStructArray(tagBuffer, length);
					// Each returned entry is processed in order. A tag that appears twice in one
					// read is counted twice.
					for (int num = 0; num < epcArray.Length; num++)
					{
						//获取真正数组 
						epcByte = Utils.GetSubByteArray(epcArray[num].epcInfo, 0, epcArray[num].epcInfoLength);
						// epcInfoLength is the number of valid bytes in epcInfo. GetSubByteArray
						// has just copied that many bytes, starting at offset 0.
						epcLength = epcArray[num].epcInfoLength;

						// Each module wraps the EPC in a different amount of framing, so the slice
						// to keep depends on moduleType.
						switch (mReadUHFConfigerBean.moduleType)
						{
							// The UM100 modules drop 3 leading bytes and 1 trailing byte. A
							// 16-byte record yields a 12-byte EPC taken from bytes 3 to 14.
							case ProtocoHelper.MODULE_UM100_A:
							case ProtocoHelper.MODULE_UM100_B:
								epc = new byte[epcLength - 4];
								Array.Copy(epcByte, 3, epc, 0, epc.Length);
								break;
							// The IM300 drops 2 leading bytes. A 14-byte record yields a 12-byte
							// EPC taken from bytes 2 to 13.
							case ProtocoHelper.MODULE_IM300:
								epc = new byte[epcLength-2];
								Array.Copy(epcByte, 2, epc, 0, epc.Length);
								break;
							// The third-generation M610 returns the bare EPC, so all bytes are
							// copied unchanged.
							case ProtocoHelper.MODULE_M610_THIRD_GENERATION:
								epc = new byte[epcLength];
								Array.Copy(epcByte, 0, epc, 0, epc.Length);
								break;
						}
                        EpcBean bean = null;
						// The hex string of the trimmed EPC is the dictionary key, so equal EPCs
						// from later reads add to the same count.
						string epcStr = Utils.ByteArrayToHexString(epc, 0, epc.Length);
                        //判断是否读过此标签 
						if (mEpcList.ContainsKey(epcStr))
						{
							// If this key is stored with a null value, its count is left
							// unchanged.
							bean = mEpcList[epcStr];
                            if (bean != null)
                            {
                                //存在此epc，则计数+1 
                                bean.count += 1;
                            }
                        }
                        else
						{	//不存在，则新建个实例
							// A new EPC starts with count 1 and is added under its hex key.
							// Dictionary order then decides where its row appears in ShowEpc.
							bean = new EpcBean();
							bean.count = 1;
							bean.epc = epc;
							mEpcList.Add(epcStr, bean);
						}
					}
					// The list is redrawn once after the whole batch, not once per tag.
					ShowEpc();

                    WriteLogcat(0, MulitLanguages.MESSAGE_SUCCESS);
				}
                
            }

			// The buffer is released and the read flag is cleared on both the error path and the
			// success path. The lock is the same one the click handler checks.
			lock (mLockObject)
			{
				StructUtils<TAGINFO>.CloseIntPtr(tagBuffer);
				mIsReadding = false;
			}
        }


        /// <summary>
        /// Rebuilds every row from mEpcList, using the display options that are selected at the
        /// moment of the call. The Hex radio chooses the number format, and the WG radio chooses
        /// which slice settings give the card-number column. Any exception raised while the list is
        /// filled is caught below and not reported.
        /// </summary>
        private void ShowEpc()
        {
            try
            {
                // When called from the read thread, Invoke runs this same method on the UI thread.
                // The read thread waits until that call has finished.
                if (this.InvokeRequired)
                {
                    //转交主UI线程进行UI更新
                    DelegateShowEpc md = new DelegateShowEpc(ShowEpc);
                    // Invoke is synchronous, so the read thread clears mIsReadding only after the
                    // list has been redrawn.
                    this.Invoke(md);
                    return;
                }
                else
                {
                    // i numbers only the rows actually added, so a null entry leaves no gap in the
                    // row numbers.
                    int i = 0;
                    EpcBean element = null;
                    // Clearing the view first means each call shows the dictionary's current
                    // contents, not rows appended to the last ones.
                    mListView.Items.Clear();
                    mListView.BeginUpdate();
                    try
                    {
                        foreach (KeyValuePair<string, EpcBean> pair in mEpcList)
                        {
                            element = pair.Value;
                            if (element != null)
                            {
                                ListViewItem li = new ListViewItem();
                                li.Text = (i + 1).ToString();
                    
                                // Mode 0 gives decimal text and mode 1 gives hex text. The same
                                // mode is used for the card-number column and the EPC-data column.
                                byte mode = 0;
                                //现在选择的是否是显示十六进制的模式
                                if (rb_Hex.Checked)
                                {
                                    mode = 1;
                                }
                                if (rb_WG.Checked)
                                {
                                    // The Wiegand slice uses the WG mode index for its length,
                                    // together with the start byte and the inverted-output choice
                                    // from the Wiegand tab.
                                    li.SubItems.Add(EpcToString_WG(element.epc, mComWgMode.SelectedIndex, mComStartBytes.SelectedIndex, mRBtnInvertedOutput.Checked, mode));
                                }
                                else
                                {
                                    // The RS485 length combo lists 3 to 12 in order, so
                                    // SelectedIndex + 3 is the byte count. Index 1, for example,
                                    // gives 4 bytes.
                                    li.SubItems.Add(EpcToString_RS485(element.epc, mComRS485OutputLength.SelectedIndex + 3, mComRS485StartByte.SelectedIndex, mRBtnRS485InvertedOutput.Checked, mode));
                                }

                                // The count column shows how many times this EPC has been read
                                // since the list was last cleared.
                                li.SubItems.Add(element.count.ToString());
                                li.SubItems.Add(element.epc.Length.ToString());
                                if (mode == 0)
                                {
                                    // In decimal mode the whole EPC is shown as one unsigned
                                    // big-endian number, built by ByteBarrayToBigInteger_big.
                                    li.SubItems.Add(ByteBarrayToBigInteger_big(element.epc).ToString());
                                }
                                else
                                {
                                    // BitConverter.ToString joins bytes with dashes, as in
                                    // "E2-00-1A", and the replace turns this into "E2 00 1A".
                                    li.SubItems.Add(BitConverter.ToString(element.epc, 0, element.epc.Length).Replace('-', ' '));
                                }
                                mListView.Items.Add(li);
                                // The view scrolls to each new row, so it ends on the last row
                                // added.
                                mListView.Items[mListView.Items.Count - 1].EnsureVisible();
                                i++;
                            }
                        }
                    }
                    finally
                    {
                        // EndUpdate is in a finally block, so the list view resumes drawing even
                        // when filling it throws.
                        mListView.EndUpdate();
                    }
                }

            }
            catch (Exception)
            {
            }

        }

        //转换成韦根的显示方式

        private string EpcToString_WG(byte[] epc, int wgMode, int startByte, bool isReverse,byte mode)
        {
            //韦根输出长度 byte 
            int outputLength = 0;
            // Each index maps to a byte length of index + 3, except WG58: the combo only offers WG26,
            // WG34 and WG58, which is indexes 0 to 2, giving 3, 4 or 7 bytes. Any other index returns
            // "epc error".
            switch (wgMode)
            {
                case 0:
                    outputLength = 3;
                    break;
                case 1:
                    outputLength = 4;
                    break;
                case 2:
                    outputLength = 7;
                    break;
                // Indexes 3 to 9 can be reached only if the combo holds more than the three items
                // InitUI adds.
                case 3:
                    outputLength = 6;
                    break;
                case 4:
                    outputLength = 7;
                    break;
                case 5:
                    outputLength = 8;
                    break;
                case 6:
                    outputLength = 9;
                    break;
                case 7:
                    outputLength = 10;
                    break;
                case 8:
                    outputLength = 11;
                    break;
                case 9:
                    outputLength = 12;
                    break;
                default:
                    // An index outside 0 to 9, including -1 when nothing is selected, gives the
                    // error text in place of a card number.
                    return "epc error";
            }

            // The slice must end inside the EPC. Example: a 12-byte EPC with start byte 9 and
            // length 3 takes bytes 9 to 11.
            if (startByte + outputLength > epc.Length)
            {
                return "epc error";
            }
            // Example of an error: WG34 needs 4 bytes, so with start byte 9 on a 12-byte EPC, 9 +
            // 4 = 13 > 12 and the method has already returned "epc error".
            byte[] wgEpc = new byte[outputLength];
            Array.Copy(epc, startByte, wgEpc, 0, outputLength);
            // Reversing happens after slicing, so only the chosen bytes change order. For example,
            // 01 02 03 becomes 03 02 01.
            if (isReverse)
            {
                //反转 
                Array.Reverse(wgEpc,0,wgEpc.Length);

            }

            string temp = "";
            // In decimal mode the slice is read as an unsigned big-endian number. The 3 bytes 01
            // 02 03 give 66051.
            if (mode == 0)
            {

                temp = ByteBarrayToBigInteger_big(wgEpc).ToString();
            }
            else
            {
                // Hex mode shows the slice bytes separated by spaces.
                temp = BitConverter.ToString(wgEpc, 0, wgEpc.Length).Replace('-', ' ');
            }
            return temp;
        }

        //大数方式转换
        private BigInteger ByteBarrayToBigInteger_big(byte[] val)
        {
            // The input is copied first so that the reversal below does not change the caller's
            // array, which may be a stored EPC.
            byte[] reverseVal = new byte[val.Length];
            Array.Copy(val, 0, reverseVal, 0, val.Length);
            //判断计算机是否是小端的 
            if (BitConverter.IsLittleEndian)
            {
                // BigInteger's byte-array constructor reads bytes as little-endian two's
                // complement. Reversing makes the first input byte the most significant one.
                Array.Reverse(reverseVal);
            }
            // The extra zero byte at the top keeps the sign bit clear, so a leading byte of 0x80
            // or more still gives a positive value. For example, FF reversed is FF, and FF 00
            // gives 255 where FF alone would give -1.
            byte[] realVal = new byte[reverseVal.Length + 1];
            Array.Copy(reverseVal, 0, realVal, 0, reverseVal.Length);

            // An empty input gives the single byte 00, which is zero.
            return new BigInteger(realVal);

        }

        //转换成485显示方式

        private string EpcToString_RS485(byte[] epc, int outputLength, int startByte, bool isReverse,byte mode)
        {

            // The RS485 slice follows the same rule as the Wiegand one: it must end inside the
            // EPC, or the error text is returned.
            if (startByte + outputLength > epc.Length)
            {
                return "epc error";
            }
            // Unlike the Wiegand case, the length here arrives already as a byte count, not as a
            // mode index.
            byte[] rs485Epc = new byte[outputLength];
            Array.Copy(epc, startByte, rs485Epc, 0, outputLength);
            // Inverted output reverses only the sliced bytes, before formatting.
            if (isReverse)
            {
                //反转 
                Array.Reverse(rs485Epc, 0, rs485Epc.Length);

            }

            string temp = "";
            // Mode 0 gives the unsigned big-endian decimal value of the slice.
            if (mode == 0)
            {
                temp = ByteBarrayToBigInteger_big(rs485Epc).ToString();
            }
            else
            {
		                // This call converts the whole slice, which gives the same result as the
		                // explicit offset and length used in the Wiegand version.
		                temp = BitConverter.ToString(rs485Epc).Replace('-', ' ');
            } 
            return temp;
        }
#endregion

        /// <summary>
        /// The About dialog is modal and is created again on each click.
        /// </summary>
        private void mRBtnAbout_Click(object sender, EventArgs e)
        {
            AboutForm mAboutForm = new AboutForm();
            mAboutForm.ShowDialog();
        }

        private void mRBtnHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Help !");
        }

        /// <summary>
        /// Opens the configuration dialog modally. Nothing from it is read back here.
        /// </summary>
        private void mRBtnSetConfigure_Click(object sender, EventArgs e)
        {
            UHFSetForm mUHFSetForm = new UHFSetForm();
            mUHFSetForm.ShowDialog();
        }

        /// <summary>
        /// Clears the tag history after the user confirms.
        /// </summary>
        private void mRBtnDeleteRecord_Click(object sender, EventArgs e)
        {
            // With an empty list the method returns without asking the user anything.
            if (0 == mListView.Items.Count)
            {
                return;
            }

            // Only Cancel aborts. Closing the box another way returns whatever result MessageBox
            // gives for that action.
            if (DialogResult.Cancel == MessageBox.Show(MulitLanguages.MESSAGE_DELETE, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                return;
            }
            // Both the view and the dictionary are cleared, so counts start again at 1 for tags
            // read afterwards.
            mListView.Items.Clear();
            mEpcList.Clear();
               
        }

        /// <summary>
        /// Applies the current language's strings to the buttons, groups, labels, radios, list
        /// columns, menus and tabs, and fills the fixed combo lists. The combo items are appended,
        /// not replaced, so each call adds another set. RefsetFactoryDefaultConfigureParameters and
        /// ShowEpc depend on the item order set here.
        /// </summary>
        private void InitUI()
        {
            // The setting is kept in mCurrentLanguageSetting for the rest of the form to use.
            mCurrentLanguageSetting = MulitLanguages.GetCurrentLanguageSetting();
            // With no language setting the method returns before any text is set or any combo is
            // filled.
            if (mCurrentLanguageSetting == null) return;

            // The window title comes from the language table too.
            this.Text = MulitLanguages.DEMO_NAME;

            //---------------------------Button 按钮 -----------------------------------------------------
            mBtnConnect.Text = MulitLanguages.BUTTON_CONNECT;
            mBtnDisConnect.Text = MulitLanguages.BUTTON_DISCONNECT;
            mBtnReadConfiger.Text = MulitLanguages.BUTTON_READ_CONFIGURAION;
            mBtnSave.Text = MulitLanguages.BUTTON_SAVE_CHANGES;
            mBtnReadTag.Text = MulitLanguages.BUTTON_READ_TAG;
            mBtnFactoryDefault.Text = MulitLanguages.BUTTON_FACTORY_DEFAULT;
            mBtnImportSettings.Text = MulitLanguages.BUTTON_IMPORT_SETTINGS;
            mBtnExportSettings.Text = MulitLanguages.BUTTON_EXPORT_SETTINGS;
            //---------------------------Group 组建 -----------------------------------------------------
            mGroupReaderConnection.Text = MulitLanguages.GROUP_CONNECTION;
            mGroupWorkMode.Text = MulitLanguages.GROUP_WORK_MODE;										// Work Mode 
            mGroupRFSetting.Text = MulitLanguages.GROUP_RF_SETTING;										// RF Setting 
            mGroupReaderIndicator.Text = MulitLanguages.GROUP_READER_INDICATOR;							// Reader Indicator 
            mGroupWiegandOutputSettings.Text = MulitLanguages.GROUP_WIEGAND_OUTPUT_SETTING;						// Wiegand OutputSetting 	
            mGroupOutputTime.Text = MulitLanguages.GROUP_OUTPUT_TIME;
            mGroupWiegandFormat.Text = MulitLanguages.GROUP_WIEGAND_FORMAT;
            mGroupTagReadinfInterval.Text = MulitLanguages.GROUP_TAG_READING_INTERVAL;

            mGroupBaudrateSettings.Text = MulitLanguages.GROUP_BAUDRATE_SETTINGS;
            mGroupDeviceAddress.Text = MulitLanguages.GROUP_DEVICE_ADDRESS;
            mGroupRS485WorkMode.Text = MulitLanguages.GROUP_RS485_WORK_MODE;
            mGroupRS48OutputSettings.Text = MulitLanguages.GROUP_RS485_OUTPUT_SETTINGS;
            mGroupLEDSettings.Text = MulitLanguages.GROUP_LED_SETTINGS;

            mGroupSystemSettings.Text = MulitLanguages.GROUP_SYSTEM_SETTINGS;
            mGroupTranmissionModeSwitch.Text = MulitLanguages.GROUP_TRANMISSION_MODE_SWITCH;
            mGroupReaderOutputMode.Text = MulitLanguages.GROUP_READER_OUTPUT_MODE;
            //---------------------------Label 标签 -----------------------------------------------------
            mLabReadTime.Text = MulitLanguages.LABEL_READ_TIME;
            mLabPower.Text = MulitLanguages.LABEL_POWER;
            mLabFreq.Text = MulitLanguages.LABEL_FREQ;
            mLabTo.Text = MulitLanguages.LABEL_TO;
            mLabOutputTime.Text = MulitLanguages.LABEL_OUTPUT_TIME;
            mLabTagReadingInterval.Text = MulitLanguages.LABEL_READING_INTERVAL_TIME;
            mLabStartBytes.Text = MulitLanguages.LABEL_START_BYTES;

            mLabDemoverion.Text = MulitLanguages.LABEL_DEMO_VERSION;
            mLabFirmwareVersion.Text = MulitLanguages.LABEL_FIRMWARE_VERSION;
            mLabBaudrate.Text = MulitLanguages.LABEL_BAUDRATE;
            mLabAddress.Text = MulitLanguages.LABEL_ADDRESS;
            mLabRS485OutputLength.Text = MulitLanguages.LABEL_OUTPUT_LENGTH;
            mLabStandyStatus.Text = MulitLanguages.LABEL_STANDY_STATUS;
            mLabReadCardStatus.Text = MulitLanguages.LABEL_READER_CARD_SATUS;
            mLabRS485StartByte.Text = MulitLanguages.LABEL_RS485_START_BYTE;
            mLabWgMode.Text = MulitLanguages.LABEL_WG_MODE;
            mLabReaderType.Text = MulitLanguages.LABELREADERTYPE;

            //---------------------------RadioButton 单选按钮 -----------------------------------------------------
            mRBtnReadAlways.Text = MulitLanguages.RBUTTON_READ_ALWAYS;
            mRBtnReadByTrigger.Text = MulitLanguages.RBUTTON_BY_TRIGGER;
            mCBtnBuzzer.Text = MulitLanguages.CBUTTON_BUZZER;

            mRBtnForwradOutput.Text = MulitLanguages.RBUTTON_FORWARD_OUTPUT;
            mRBtnInvertedOutput.Text = MulitLanguages.RBUTTON_INVERTED_OUTPUT;

            mRBtnRS485ForwardOutput.Text = MulitLanguages.RBUTTON_RS485_FORWARD_OUTPUT;
            mRBtnRS485InvertedOutput.Text = MulitLanguages.RBUTTON_RS485_INVERTED_OUTPUT;

            mRBtnPollingMode.Text = MulitLanguages.RBUTTON_POLLING_MODE;
            mRBtnAutoWork.Text = MulitLanguages.RBUTTON_AUTO_WORK;
            mRBtnOrdinaryMode.Text = MulitLanguages.RBUTTON_ORDINARY_MODE;
            mRBtnTransmissionMode.Text = MulitLanguages.RBUTTON_TRANSMISSION_MODE;
            mRBtnWgMode.Text = MulitLanguages.RBUTTON_WG_MODE;
            mRBtnRs485Mode.Text = MulitLanguages.RBUTTON_RS485_MODE;
            mRBtnTcpMode.Text = MulitLanguages.RBUTTON_TCP_MODE;

            mCBtnLedSwitch.Text = MulitLanguages.CBUTTON_LED_SWITCH;

            //---------------------------ListView List视图 -----------------------------------------------------
            mListNo.Text = MulitLanguages.LIST_NO;
            mListCardNumber.Text = MulitLanguages.LIST_CARD_NUMBER;
            mListSuccessTime.Text = MulitLanguages.LIST_SUCCESS_TIME;
            mListEpcLength.Text = MulitLanguages.LIST_EPC_LENGTH;
            mListEpcData.Text = MulitLanguages.LIST_EPC_DATA;

            //---------------------------ContextMenuStrip 右键菜单栏 -----------------------------------------------------

            mRBtnSetConfigure.Text = MulitLanguages.RMENU_CONFIGURE;
            mRBtnDeleteRecord.Text = MulitLanguages.RMENU_DELETE_RECORD;
            mRBtnChangeLanguage.Text = MulitLanguages.RMENU_LANGUAGE;
            mRBtnHelp.Text = MulitLanguages.RMENU_HELP;
            mRBtnAbout.Text = MulitLanguages.RMENU_ABOUT;
            mRBtnUpgrade.Text = MulitLanguages.RBUTTON_UPGRADE;
            mRBtnSerialportAssistant.Text = MulitLanguages.RMENU_SERIALPORT_ASSISTANT;
            mRBtnTcpAssistant.Text = MulitLanguages.RMENU_TCP_ASSISTANT;

            //---------------------------TabPage 选项卡 -----------------------------------------------------
            mTabWiegandSettings.Text = MulitLanguages.TAB_PAGE_WG_SETTINGS;
            mTabRS485Settings.Text = MulitLanguages.TAB_PAGE_RS485_SETTINGS;
            mTabSystemSettings.Text = MulitLanguages.TAB_PAGE_SYSTEM_SETTINGS;
            //---------------------------ComboBox  -----------------------------------------------------
           // ComboBox Items 
            mComWgMode.Items.AddRange(new string[] { "WG26", "WG34", "WG58" });

            // Adds the items "3" to "12", so each index maps to a length of index + 3, as ShowEpc
            // expects.
            for (int i = 3; i <= 12; i++)
            {
                mComRS485OutputLength.Items.Add(i.ToString());
            }

            // This colour order fixes the LED index values: 0 is red, 1 is green, and the last
            // entry turns the LED off.
            string[] LED = { MulitLanguages.LED_COLOR_RED, MulitLanguages.LED_COLOR_GREEN, MulitLanguages.LED_COLOR_BLUE, MulitLanguages.LED_COLOR_YELLOW,
                             MulitLanguages.LED_COLOR_CYAN, MulitLanguages.LED_COLOR_PURPLE, MulitLanguages.LED_COLOR_WHITE, MulitLanguages.LED_COLOR_TRUNOFF};
            mComLEDStandbySataus.Items.AddRange(LED);
            mComLEDReadCardStatus.Items.AddRange(LED);

            // 115200 must stay last, because the factory default selects the last baud rate.
            string[] baudrates = { "9600", "19200", "38400", "57600", "115200" };
		    mComBaudrate.Items.AddRange(baudrates);

            //login page"
            gb_ChangeInfo.Text = MulitLanguages.gb_ChangeInfo;
            lab_newAccount.Text= MulitLanguages.lab_newAccount;
            lab_newPwd.Text = MulitLanguages.lab_newPwd;
            btn_changeKey.Text = MulitLanguages.btn_changeKey;
            gp_account_pwd.Text = MulitLanguages.gp_account_pwd;
            lab_account.Text = MulitLanguages.lab_account;
            lab_pwd.Text = MulitLanguages.lab_pwd;
            page_login.Text = MulitLanguages.page_login;
            //page_config"
            lab_connect_type.Text = MulitLanguages.gb_connect_type;
            lab_rs485_port.Text = MulitLanguages.lab_rs485_port;
            lab_rs485_baudrate.Text = MulitLanguages.lab_rs485_baudrate;
            lab_TCP_ip.Text = MulitLanguages.lab_TCP_ip;
            lab_TCP_port.Text = MulitLanguages.lab_TCP_port;
            btn_GetIP.Text = MulitLanguages.btn_GetIP;
            btn_connect.Text = MulitLanguages.btn_connect;
            btn_disConnect.Text = MulitLanguages.btn_disConnect;
            page_AIO.Text = MulitLanguages.page_AIO;
            //page_AIO_1"
            page_AIO_1.Text = MulitLanguages.page_AIO_1;
            gp_openDoor.Text = MulitLanguages.gp_openDoor;
            btn_open.Text = MulitLanguages.btn_open;
            gp_workMode.Text = MulitLanguages.gp_workMode;
            lab_verifyMode.Text = MulitLanguages.lab_verifyMode;
            lab_auth.Text = MulitLanguages.lab_verifyMode;
            gb_verifyMode.Text = MulitLanguages.gb_verifyMode;
            gp_readArea.Text = MulitLanguages.gp_readArea;
            lab_readArea.Text = MulitLanguages.lab_readArea;
            gp_openDoorTime.Text = MulitLanguages.gp_openDoorTime;
            lab_openDoorTime.Text = MulitLanguages.lab_openDoorTime;
            gp_bluetoothMode.Text = MulitLanguages.gp_bluetoothMode;
            lab_bluetoothMode.Text = MulitLanguages.lab_bluetoothMode;
            gp_queryLog.Text = MulitLanguages.gp_queryLog;
            lab_query_log_offset.Text = MulitLanguages.lab_query_log_offset;
            lab_query_log_count.Text = MulitLanguages.lab_query_log_count;
            btn_queryLog.Text = MulitLanguages.btn_queryLog;
            gp_restart.Text = MulitLanguages.gp_restart;
            btn_restart.Text = MulitLanguages.btn_restart;

            //page_AIO_2"
            page_AIO_2.Text = MulitLanguages.page_AIO_2;
            gp_export_log.Text = MulitLanguages.gp_export_log;
            btn_exportLog.Text = MulitLanguages.btn_exportLog;
            gp_addUser.Text = MulitLanguages.gp_addUser;
            btn_addUser.Text = MulitLanguages.btn_addUser;
            gp_delete_user.Text = MulitLanguages.gp_delete_user;
            btn_deleteUser.Text = MulitLanguages.btn_deleteUser;
            btn_delete_all.Text = MulitLanguages.btn_delete_all;
            gp_AIO_import_or_export.Text = MulitLanguages.gp_AIO_import_or_export;
            btn_import_AIO_User.Text = MulitLanguages.btn_import_AIO_User;
            btn_export_AIO_user.Text = MulitLanguages.btn_export_AIO_user;
            gp_queryUsers.Text = MulitLanguages.gp_queryUsers;
            lab_query_user_offset.Text = MulitLanguages.lab_query_user_offset;
            lab_query_user_count.Text = MulitLanguages.lab_query_user_count;
            btn_queryUser.Text = MulitLanguages.btn_queryUser;
            gp_query_user_count.Text = MulitLanguages.gp_query_user_count;
            btn_get_all_num.Text = MulitLanguages.btn_get_all_num;
            menu_upgrade_new.Text = MulitLanguages.menu_upgrade_new;
            gp_query_record_count.Text = MulitLanguages.gp_query_record_count;
            btn_query_record_count.Text = MulitLanguages.btn_query_record_count;
            gp_clear_record.Text = MulitLanguages.gp_clear_record;
            btn_clear_record.Text = MulitLanguages.btn_clear_record;

            //userKey
            rb_WG.Text = MulitLanguages.rb_WG;
            rb_Dec.Text = MulitLanguages.rb_Dec;
            rb_Hex.Text = MulitLanguages.rb_Hex;
            gp_userKey.Text = MulitLanguages.gp_userKey;
            lab_key_query.Text = MulitLanguages.lab_key_query;
            lab_key_modify.Text = MulitLanguages.lab_key_modify;
            btn_cardKey_read.Text = MulitLanguages.btn_cardKey_read;
            btn_cardKey_change.Text = MulitLanguages.btn_cardKey_change;

            //cms
            menu_resetAccountPwd.Text = MulitLanguages.ResetAccountPwd;
        }

        //更改语言
        private void mRBtnChangeLanguage_Click(object sender, EventArgs e)
        {
            // The dialog is opened with the current setting. Changes take effect only after the
            // restart below.
            LanguageForm mLanguageForm = new LanguageForm(MulitLanguages.GetCurrentLanguageSetting());
            // The restart runs only when the dialog returns OK.
            if (mLanguageForm.ShowDialog() == DialogResult.OK)
            {
                //关闭主线程
                Application.ExitThread();
                // Restart starts a new instance. Kill then ends this process at once, so no other
                // shutdown code here runs after it.
                Application.Exit();
                // A fresh instance rebuilds the form. Calling InitUI again in place would append
                // every combo list a second time.
                Application.Restart();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        //导入配置文件
		private void mBtnImportSettings_Click(object sender, EventArgs e)
		{
			//Open file

			OpenFileDialog openFileDialog = new OpenFileDialog();
			// The dialog starts on the desktop and restores the working directory when it closes.
			openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
			openFileDialog.Filter = "Json(*.json)|*.json|All file (*.*)|*.*";
			openFileDialog.Title = MulitLanguages.OPEN_DIALOG_TILE;
			openFileDialog.RestoreDirectory = true;
			// Cancelling the dialog exits without any message.
			if (openFileDialog.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}

			//Open file successfully 
            ReaderSettings mReaderSettings = null;
			// Any exception from reading or parsing the file is logged and shown as an import
			// failure, and no settings are applied.
			try
			{
				mReaderSettings = SystemSettings.ImportSettings(openFileDialog.FileName);
			}
			catch (Exception ex)
			{
				LogcatService.WriteLogcat(ex);
				MessageBox.Show(MulitLanguages.MESSAGE_IMPORT_SETTING_FAILED);
				return;
			}

			//Apply system sttings 应用系统设置 
			if (!SetCurrentSystemSettings(mReaderSettings))
			{
				// If the settings cannot be applied, the method returns without showing the
				// success message.
				return;
			}

			// Success is reported only after the file has been read and the settings applied.
			MessageBox.Show(MulitLanguages.MESSAGE_IMPORT_SETTING_SUCCESSFUL);
			
		}

        //导出配置文件
		private void mBtnExportSettings_Click(object sender, EventArgs e)
		{
			//Save as file 另存为文件 

			SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The export dialog uses the same folder, filter and directory behaviour as the import
            // dialog.
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            saveFileDialog.Filter = "Json(*.json)|*.json|All file (*.*)|*.*";
			saveFileDialog.Title = MulitLanguages.SAVE_DIALOG_TILE;
			saveFileDialog.RestoreDirectory = true;
            // Cancelling returns before the current settings are collected.
            if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

			// The settings are collected from the form only after a file name has been chosen. A
			// null result ends the export and writes no file.
			ReaderSettings mReaderSettings = GetCurrentSystemSettings();
			if (mReaderSettings == null)
			{
				return;
			}

			//Export to file 导出到文件 
			try
			{

                // Failures while writing are logged and reported, and the success message is then
                // skipped.
                SystemSettings.ExportSettings(mReaderSettings, saveFileDialog.FileName);
			}
			catch (Exception ex)
			{
				LogcatService.WriteLogcat(ex);
				MessageBox.Show(MulitLanguages.MESSAGE_EXPORT_SETTING_FAILED);
				return;
			}

			MessageBox.Show(MulitLanguages.MESSAGE_EXPORT_SETTING_SUCCESS);
		}
    }
}
