/*
 * Provides a serial capture window. The user picks a port and baud rate, and the button opens the
 * link through ProtocoHelper. A worker thread then either listens for traffic or polls about once
 * a second, logging each frame as a timestamped hex line. mIsRunning, read under mLockObject, is
 * the one stop signal shared by the button, the closing handler and the worker. The worker reaches
 * controls only through ShowList and ProcessStopSerialportAssistantThread, which marshal onto the
 * UI thread; the latter resets the button when the loop ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using MI610ThirdEdition.Util;
using MI610ThirdEdition.Helper;
using MI610ThirdEdition.Properties;

namespace MI610ThirdEdition.FormUI  
{
    public partial class SerailportAssistantForm : Form
    {
        /// <summary>
        /// Set when the worker starts and cleared to stop it; the worker checks it inside
        /// mLockObject and leaves its loop on false.
        /// </summary>
        private bool mIsRunning = false;
        /// <summary>
        /// Chosen from the radio buttons each time the port opens: Auto Work gives listen, Polling
        /// Mode gives polling. It also decides whether stopping calls StopSerialportDisplayAssist.
        /// </summary>
        private int mMode = ProtocoHelper.RS485_WORKMODE_LISTEN;

        private object mLockObject = new object();

        public SerailportAssistantForm()
        {
            InitializeComponent();
            InitUI();
        }

        private void SerailportAssistantForm_Load(object sender, EventArgs e)
        {
            this.Text = MI610ThirdEdition.Properties.Resources.mStrSoftwareName;
        }

        private void InitUI()
        {
            mBtnOpenSerialport.Text = MulitLanguages.BUTTON_OPEN_SERIALPORT;
            mLabPort.Text = MulitLanguages.LABEL_PORT_NAME;
            mLabBaudreate.Text = MulitLanguages.LABEL_BAUDRATE;
            mGroupCoptureData.Text = MulitLanguages.GROUP_CAPTURE_DATA;
            mGroupRS485WorkMode.Text = MulitLanguages.GROUP_RS485_WORK_MODE;
            mRBtnAutoWork.Text = MulitLanguages.RBUTTON_AUTO_WORK;
            mRBtnPollingMode.Text = MulitLanguages.RBUTTON_POLLING_MODE;
            mRBtnDeleteRecord.Text = MulitLanguages.RMENU_DELETE_RECORD;

            // Index 4 selects 115200 by default.
            mComBaud.Items.AddRange(new string[]{"9600","19200","38400","57600","115200"});
            mComBaud.SelectedIndex = 4;

            string[] serialPorts = SerialProtFindHelper.GetSerialPort();
            // With no port found a single placeholder is added, so index 0 exists for the
            // SelectedIndex below; opening with it fails at the number parse and shows the failure
            // message.
            if (serialPorts == null || serialPorts.Length <= 0)
            {
                mComPort.Items.Add("Not found");
            }
            else
            {
                mComPort.Items.AddRange(serialPorts);
            }

          
            mComPort.SelectedIndex = 0;
        }

        /// <summary>
        /// Toggles capture. When stopped, it opens the link and starts the worker; when running, it
        /// only clears the flag and, in listen mode, stops the device display, leaving the button
        /// reset to the worker's exit step.
        /// </summary>
        private void mBtnOpenSerialport_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                if (mIsRunning == false)
                {
                    ProtocoHelper.DeviceExitCommunicate();

                    int portNumber = 0;
                    int baudrate = 0;

                    //用于兼容过度//
                    string comPort = mComPort.Text;
                    // Takes the text after the first '(' minus the last character, then drops
                    // three characters: "USB Serial (COM3)" gives "COM3", then "3".
                    int indexOfLeftParenthesis = comPort.IndexOf("(");
                    string strPortNumber = comPort.Substring(indexOfLeftParenthesis + 1, comPort.Length - indexOfLeftParenthesis - 2);
                    strPortNumber = strPortNumber.Substring(3, strPortNumber.Length - 3);

                    try
                    {                       
                        portNumber = Convert.ToInt32(strPortNumber);
                    }
                    catch (System.Exception)
                    {
                        MessageBox.Show(MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                        return;
                    }

                    try
                    {
                        baudrate = Convert.ToInt32(mComBaud.Text);
                    }
                    catch (System.Exception)
                    {
                        MessageBox.Show(MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                        return;
                    }

                    // The parsed number minus one is passed, so COM3 goes in as 2. On failure the
                    // link is closed and init tried once more before giving up.
                    ushort init_res = ProtocoHelper.DeviceInitCommunicate(portNumber - 1,baudrate);
                    if (init_res != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        ProtocoHelper.DeviceExitCommunicate();

                        init_res = ProtocoHelper.DeviceInitCommunicate(portNumber - 1,baudrate);
                        if (init_res != ProtocoHelper.DEVICE_ERROR_OK)
                        {
                            MessageBox.Show(MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                            return;
                        }
                    }

                    if (mRBtnAutoWork.Checked == true)
                    {
                        mMode = ProtocoHelper.RS485_WORKMODE_LISTEN;
                    }
                    else
                    {
                        mMode = ProtocoHelper.RS485_WORKMODE_POLLING;
                    }

                    // Flag, button state and thread start all happen inside the lock, so the
                    // worker's first flag check waits for this block and sees true.
                    mIsRunning = true;
                    mBtnOpenSerialport.ForeColor = Color.Red;
                    mBtnOpenSerialport.Text = MulitLanguages.BUTTON_CLOSE_SERIALPORT + " ...";
                    
                    //启动线程 抓包//
                    Thread thread = new Thread(SerialportAssistantThread);
                    thread.Start();
                }
                else
                {
                    // Only the flag is cleared here; the button text goes back when the worker
                    // exits.
                    mIsRunning = false;

                    if (mMode == ProtocoHelper.RS485_WORKMODE_LISTEN)
                    {
                        ProtocoHelper.StopSerialportDisplayAssist();
                    }
                }
            }
        }

        /// <summary>
        /// In listen mode each SerialportAssistant call fills dataStream, up to its 2048 bytes, and
        /// sets dataStreamLength. A failure is retried once after 200 ms, and a second failure ends
        /// the loop. In polling mode each pass logs the request, logs any reply and pauses about a
        /// second.
        /// </summary>
        private void SerialportAssistantThread()
        {
            byte addr = 1;
            byte[] dataStream = new byte[2048];
            int dataStreamLength = 0;

            while (true)
            {
                if (mMode == ProtocoHelper.RS485_WORKMODE_LISTEN)
                {
                    //将需要查询的数据进行读取//

                    uint captureResult = ProtocoHelper.SerialportAssistant(ref dataStream[0], ref dataStreamLength, (uint)dataStream.Length);
                    if (captureResult != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        Thread.Sleep(200);
                        lock (mLockObject)
                        {
                            if (mIsRunning == false)
                            {
                                break;
                            }
                        }

                        captureResult = ProtocoHelper.SerialportAssistant(ref dataStream[0], ref dataStreamLength, (uint)dataStream.Length);
                        if (captureResult != ProtocoHelper.DEVICE_ERROR_OK)
                        {
                            break;
                        }
                    }

                    lock (mLockObject)
                    {
                        if (mIsRunning == false)
                        {
                            break;
                        }
                    }

                    // An empty capture is not logged; the loop goes straight to the next call
                    // unless stopping.
                    if (dataStreamLength == 0)
                    {
                        lock (mLockObject)
                        {
                            if (mIsRunning == false)
                            {
                                break;
                            }

                            continue;
                        }
                    }

                    //发送和接收数据流显示//
                    ShowList(1, dataStream, dataStreamLength);
                }
                else
                {
                    // Each pass addresses 0xFF, set here before both the capture and the poll.
                    addr = 0xFF;
                    // Whatever CapturePollingCmd leaves in dataStream and dataStreamLength is
                    // logged as the send line.
                    ProtocoHelper.CapturePollingCmd(addr, ref dataStream[0], ref dataStreamLength);
                    ShowList(0, dataStream, dataStreamLength);
                    Array.Clear(dataStream, 0, dataStreamLength);
                    dataStreamLength = 0;
                    // A reply is logged only when PollingDevice reports DEVICE_ERROR_OK; otherwise
                    // the pass goes on to the wait without a recv line.
                    if (ProtocoHelper.PollingDevice(addr, ref dataStream[0], ref dataStreamLength, dataStream.Length, 1000) == ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        ShowList(1, dataStream, dataStreamLength);
                    }
                    Array.Clear(dataStream, 0, dataStreamLength);
                    dataStreamLength = 0;

                    //等待 1s//
                    for (int i = 0; i < 20; i++)
                    {
                        // Twenty 50 ms sleeps make the one-second pause; a stop seen here ends the
                        // wait, and the check after the branch ends the loop.
                        Thread.Sleep(50);
                        lock (mLockObject)
                        {
                            if (mIsRunning == false)
                            {
                                break;
                            }
                        }
                    }

                    addr++;
                    if (addr > 8)
                    {
                        addr = 1;
                    }
                }
                lock (mLockObject)
                {
                    if (mIsRunning == false)
                    {
                        break;
                    }
                }
            }             

            // Reached on every break from the loop, so the button returns to its open state after
            // a stop or a second capture failure.
            ProcessStopSerialportAssistantThread();
        }

        private delegate void DelegateShowList(int mode, byte[] dataStream, int dataStreamLength);
        /// <summary>
        /// Invoke is synchronous, so the worker does not clear or refill dataStream until this line
        /// has been built from it.
        /// </summary>
        private void ShowList(int mode, byte[] dataStream, int dataStreamLength)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DelegateShowList dsl = new DelegateShowList(ShowList);
                    this.Invoke(dsl, new object[] { mode, dataStream, dataStreamLength });
                }
                else
                {
                    // Clearing at 1000 entries keeps the list at no more than 1000 lines.
                    if (mListView.Items.Count == 1000)
                    {
                        mListView.Items.Clear();
                    }

                    mListView.BeginUpdate();
                    ListViewItem item = new ListViewItem();
                    // Mode 0 marks a sent frame, any other value a received one; the text is local
                    // time to milliseconds plus the hex of the first dataStreamLength bytes.
                    if (mode == 0)
                    {
                        item.Text = "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "] " + "send-> " + MI610ThirdEdition.Util.Utils.ByteArrayToHexStringFormatTrim(dataStream, 0, dataStreamLength);
                    }
                    else
                    {
                        item.Text = "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "] " + "recv-> " + MI610ThirdEdition.Util.Utils.ByteArrayToHexStringFormatTrim(dataStream, 0, dataStreamLength);
                    }
                    mListView.Items.Add(item);
                    mListView.Items[mListView.Items.Count - 1].EnsureVisible();
                    mListView.EndUpdate();
                }
            }
            catch (System.Exception)
            {
                
            }
        }

        private delegate void DelegateProcessStopSerialportAssistantThread();
        /// <summary>
        /// Clears the flag so the next click opens the port again, and restores the button text and
        /// colour.
        /// </summary>
        private void ProcessStopSerialportAssistantThread()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DelegateProcessStopSerialportAssistantThread psss = new DelegateProcessStopSerialportAssistantThread(ProcessStopSerialportAssistantThread);
                    this.Invoke(psss, new object[] { });
                }
                else
                {
                    mIsRunning = false;
                    mBtnOpenSerialport.Text = MulitLanguages.BUTTON_OPEN_SERIALPORT;
                    mBtnOpenSerialport.ForeColor = Color.Black;
                }
            }
            catch (System.Exception)
            {
                
                
            }
        }

        /// <summary>
        /// The worker finds the cleared flag at its next check; in listen mode the device display
        /// is then stopped after a 50 ms wait.
        /// </summary>
        private void SerailportAssistantForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (mLockObject)
            {
                mIsRunning = false;
            }

            Thread.Sleep(50);
            if (mMode == ProtocoHelper.RS485_WORKMODE_LISTEN)
            { ProtocoHelper.StopSerialportDisplayAssist(); }
        }

        private void mListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the list and the context menu item both clear every logged line.
            mListView.Items.Clear();
        }

        private void mRBtnDeleteRecord_Click(object sender, EventArgs e)
        {
            mListView.Items.Clear();
        }  
    }
}
