/*
 * Runs a WinForms client that connects to a reader over TCP, keeps the link alive with a
 * heartbeat, turns received frames into tag rows and live counters, and finds device addresses by
 * UDP discovery. The Connect click opens the socket, starts a heartbeat thread and arms an
 * asynchronous receive. TCPReceiveCallback copies each read and treats a read whose third byte is
 * 0xC9 as a heartbeat reply, which zeroes errCount. Any other read is logged as hex, parsed by the
 * native protocol helper and handed to ShowBeanInfo, which updates the list on the UI thread.
 * mSocketClient, mIsRunning and errCount are shared by the click handler, the heartbeat thread and
 * the callback. Discovery runs a sender and a receiver thread on one UdpClient until a 5-second
 * timer or a second click clears mIsFinding.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using MI610ThirdEdition.Util;
using MI610ThirdEdition.Bean;
using MI610ThirdEdition.Properties;
using CCWin;
using LxControl;
using Newtonsoft.Json;
using System.Text;
using MI610ThirdEdition.Helper;

namespace MI610ThirdEdition.FormUI
{
    public class TcpAssistantForm : Form
    {
        #region 变量定义
        /// <summary>
        /// Guards mIsRunning and mIsFinding between UI handlers, the receive callback, the timer
        /// and the discovery threads. It also serializes connect, disconnect, refresh and close.
        /// </summary>
        private object mLockObject = new object();
        /// <summary>
        /// True while a connection should be kept. The heartbeat loop, the reconnect loop and
        /// re-arming the receive all stop once it turns false. ShowMessage(1, …) also clears it.
        /// </summary>
        private bool mIsRunning;
        /// <summary>
        /// Kept after a successful connect so the heartbeat thread can reconnect to the same
        /// endpoint without reading the UI.
        /// </summary>
        private string mServerIp;
        private int mServerPort;
        /// <summary>
        /// The one live socket. It is replaced on reconnect and set to null by whichever path
        /// closes it first, so readers must test for null.
        /// </summary>
        private Socket mSocketClient;
        /// <summary>
        /// A single 64 KiB receive buffer reused by every BeginReceive. The callback copies the
        /// bytes out before re-arming, because the next read overwrites the buffer.
        /// </summary>
        private byte[] mBufferStream = new byte[65536];
        /// <summary>
        /// Maps an EPC hex string to its InventoryBean, which holds the row and column of that tag
        /// in mListView. It must be cleared together with the list, or the stored row indices point
        /// at the wrong rows.
        /// </summary>
        private Dictionary<String, InventoryBean> mEpcMapList = new Dictionary<String, InventoryBean>();
        /// <summary>
        /// Count of distinct tags added to the list. Like the other counters, it is shown through
        /// ShowMessage and reset by the refresh label.
        /// </summary>
        private uint mInventoriedQuality = 0;
        private uint mSpeed = 0;
        private uint mCommandDuration = 0;
        /// <summary>
        /// Count of every tag record received, repeats included.
        /// </summary>
        private uint mTotalTagComm = 0;
        private uint mTotalInventoryDuration = 0;
        /// <summary>
        /// Incremented once per heartbeat timeout that starts a reconnect, and shown on
        /// led_ReConnect.
        /// </summary>
        private uint reConnectCount;
        /// <summary>
        /// Region settings taken from 0x79 frames in real-time mode. GetFreqString reads them to
        /// turn a channel index into a frequency string, so the settings must arrive before tag
        /// rows for the column to match.
        /// </summary>
        private FrequencyRegionBean mFrequencyRegionBean = new FrequencyRegionBean();
        /// <summary>
        /// Chooses the parser in TCPReceiveCallback: 0 or 1 selects the command-mode parser and 2
        /// selects the real-time parser. The field starts at 0.
        /// </summary>
        private int mCurrentMode = 0;
        /// <summary>
        /// Start of the total run time. Set on connect and on refresh, and read after every
        /// receive.
        /// </summary>
        private DateTime mInventoryTotalInventoryDurationStartDateTime;
        /// <summary>
        /// Start of the current command interval. In command mode it is reset after every parsed
        /// batch, so the shown duration is the time between batches.
        /// </summary>
        private DateTime mInventoryCommandDurationStartDateTime;
        /// <summary>
        /// Caps a discovery run at 5000 ms. Elapsed runs on a thread-pool thread and clears
        /// mIsFinding.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer(5000);
        /// <summary>
        /// Addresses that answered discovery, without duplicates. They replace the IP combo box
        /// items as they arrive.
        /// </summary>
        List<string> mFoundIps = new List<string>();


        /// <summary>
        /// Heartbeats sent since the last heartbeat reply. The heartbeat thread increments it and
        /// the receive callback zeroes it; three sends without a reply start a reconnect.
        /// </summary>
        int errCount;
        /// <summary>
        /// Keeps both discovery loops running. The GetIP button, the timer and the threads
        /// themselves clear it.
        /// </summary>
        private bool mIsFinding;

        #endregion

        public TcpAssistantForm()
        {
            // Turns off the WinForms cross-thread check, so the heartbeat and discovery threads
            // can write button and combo box properties directly instead of through Invoke.
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            // Hooks the discovery time limit. The timer is only started by the GetIP click.
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
            InitUI();
        }

        private void TcpAssistantForm_Load(object sender, EventArgs e)
        {
            Text = Resources.mStrSoftwareName;
        }

        /// <summary>
        /// Sets every caption from the MulitLanguages strings and presets the endpoint fields to a
        /// default address and port 27001.
        /// </summary>
        private void InitUI()
        {
            this.lab_reConnect.Text = MulitLanguages.lab_reConnect;
            this.mBtnConnect.Text = MulitLanguages.BUTTON_CONNECT;
            this.btn_GetIP.Text = MulitLanguages.btn_GetIP;
            this.mGroupDataLogcat.Text = MulitLanguages.GROUP_DATA_LOGCAT;
            this.mGroupTcpClientParameters.Text = MulitLanguages.GROUP_TCP_CLIENT_PARAMETERS;
            this.mGroupTcpServerParameters.Text = MulitLanguages.GROUP_TCP_SERVER_PARAMETERS;
            this.mLabIpAddress.Text = MulitLanguages.LABEL_IP_ADDRESS;
            this.mLabIpPort.Text = MulitLanguages.LABEL_IP_PORT;
            this.mLabInventoriedQuality.Text = MulitLanguages.LABEL_INVENTORIED_QUALITY;
            this.mLabSpeed.Text = MulitLanguages.LABEL_SPEED;
            this.mLabCommandDuration.Text = MulitLanguages.LABEL_COMMAND_DURATION;
            this.mLabTotalTagComm.Text = MulitLanguages.LABEL_TOTAL_TAG_COMMUNICATION;
            this.mLabTotalInventoryDuration.Text = MulitLanguages.LABEL_TOTAL_INVENTORY_DURATION;
            this.mLabBtnRefresh.Text = MulitLanguages.LABEL_REFRESH;
            this.mColAntID.Text = MulitLanguages.LIST_ANDID;
            this.mColReadCount.Text = MulitLanguages.LIST_READ_COUNT;
            this.mColFrequency.Text = MulitLanguages.LIST_FREQUENCY;
            cb_TCP_ip.Items.Add("192.168.1.200");
            cb_TCP_ip.SelectedIndex = 0;
            mTextServerPort.Text = "27001";
        }

        #region 启动或停止连接

        /// <summary>
        /// Toggles the connection under mLockObject. When idle it validates the address and port,
        /// connects and starts the heartbeat and receive. When running it clears mIsRunning and
        /// closes the socket, so the pending receive fails into its catch and the heartbeat loop
        /// ends.
        /// </summary>
        private void mBtnConnect_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                if (!mIsRunning)
                {
                    mServerIp = this.cb_TCP_ip.Text.Trim();
                    // Checks the text as an address before anything else. An invalid entry only
                    // shows the failure message and leaves the state unchanged.
                    if (!Utils.IsIpAddress(mServerIp))
                    {
                        ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                        return;
                    }

                    try
                    {
                        // Convert.ToInt32 throws on empty, non-numeric or out-of-range text. The
                        // catch turns that into the same failure message.
                        mServerPort = Convert.ToInt32(mTextServerPort.Text.Trim());
                    }
                    catch (Exception)
                    {
                        ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                        return;
                    }

                    try
                    {
                        this.mBtnConnect.Text = MulitLanguages.MSg_connecting;
                        this.mBtnConnect.ForeColor = Color.Red;
                        // Disabled while connecting so a second click cannot start a second
                        // attempt. Every exit below enables it again.
                        this.mBtnConnect.Enabled = false;
                        if (mSocketClient == null)
                        {
                            mSocketClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            EndPoint endPoint = new IPEndPoint(IPAddress.Parse(mServerIp), mServerPort);
                            // A blocking connect on the UI thread: the form does not respond until
                            // it succeeds or throws into the catch below.
                            mSocketClient.Connect(endPoint);
                            this.mBtnConnect.Enabled = true;
                            // Must be set before the heartbeat thread starts, because its loop
                            // tests this flag first and would exit at once if it were still false.
                            mIsRunning = true;
                            Thread th = new Thread(TcpSendHeart);
                            th.IsBackground = true;
                            th.Start();
                            //开启接收数据线程
                            mSocketClient.BeginReceive(mBufferStream,
                                0,
                                mBufferStream.Length,
                                SocketFlags.None,
                                new AsyncCallback(TCPReceiveCallback),
                                mSocketClient);
                        }
                        else
                        {
                            // A leftover socket is reused only if it still reports a connection.
                            // Otherwise the throw sends control to the catch, which discards the
                            // socket.
                            if (!mSocketClient.Connected)
                            {
                                throw new Exception("");
                            }
                            //开启接收数据线程
                            mSocketClient.BeginReceive(mBufferStream,
                                0,
                                mBufferStream.Length,
                                SocketFlags.None,
                                new AsyncCallback(TCPReceiveCallback),
                                mSocketClient);
                        }

                        // Both timers start at connect time, so the first command duration and the
                        // total run time count from here.
                        mInventoryTotalInventoryDurationStartDateTime = DateTime.Now;
                        mInventoryCommandDurationStartDateTime = DateTime.Now;
                    }
                    catch
                    {
                        // Any failure in opening or arming the connection ends here. The socket is
                        // torn down and the button returns to its Connect state, leaving
                        // mSocketClient null for the next attempt.
                        ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                        try
                        {
                            if (mSocketClient != null)
                            {
                                mSocketClient.Disconnect(false);
                                mSocketClient.Close();
                                mSocketClient = null;
                            }
                        }
                        catch (Exception) { }
                        mSocketClient = null;
                        this.mBtnConnect.Text = MulitLanguages.BUTTON_CONNECT;
                        this.mBtnConnect.ForeColor = Color.Black;
                        this.mBtnConnect.Enabled = true;
                        return;
                    }
                    this.mBtnConnect.Enabled = true;
                    this.mBtnConnect.Text = MulitLanguages.BUTTON_DISCONNECT;
                    this.mBtnConnect.ForeColor = Color.Red;
                }
                else
                {
                    // Clearing the flag first means the receive callback will not re-arm and the
                    // heartbeat loop will stop after its current sleep.
                    mIsRunning = false;
                    try
                    {
                        if (mSocketClient != null)
                        {
                            mSocketClient.Close();
                            mSocketClient = null;
                        }
                        this.mSocketClient = null;
                    }
                    catch (Exception)
                    {
                        mSocketClient = null;
                    }
                    // Resets the button caption and colour, and clears mIsRunning again on the UI
                    // thread.
                    ShowMessage(1, null);
                }
            }
        }


        //发送数据
        private void TcpSendHeart()
        {
            // Each heartbeat thread starts its count at zero. This includes the one started after
            // a reconnect, so a new link gets a full three tries.
            errCount = 0;
            // The fixed heartbeat frame, sent unchanged every cycle.
            byte[] heart = new byte[] { 0xAA, 0xFF, 0xDD, 0x00, 0x00, 0xA0, 0x2E, 0x55 };
            while (mIsRunning == true)
            {
                // Counted before sending, so only a heartbeat reply arriving through the receive
                // callback can hold the count below three.
                errCount++;
                try
                {
                    mSocketClient.Send(heart);
                }
                catch (Exception)
                {
                    // The receive callback may have closed and dropped the socket meanwhile. The
                    // send then counts as missed, and the loop ends once mIsRunning is cleared.
                }
                // One send every 3 s. With the limit of three, a silent link is detected about 9 s
                // after the last reply.
                Thread.Sleep(3000);
                // Example: replies stop, the count goes 1, 2, 3 over three cycles, and the loop
                // breaks into the reconnect path. A reply between sends zeroes the count and keeps
                // the loop going.
                if (errCount >= 3)
                {
                    break;
                }
            }

            // Reached only on a timeout. If the loop ended because mIsRunning was cleared, the
            // thread just exits without reconnecting.
            if (errCount>=3)
            {
                try
                {

                    if (mSocketClient != null)
                    {
                        mSocketClient.Disconnect(false);
                        mSocketClient.Close();
                        mSocketClient = null;
                    }

                    Thread.Sleep(1000);

                    reConnectCount++;

                    // Shows the new reconnect count on the LED before the retries begin.
                    UpdateReConnect(reConnectCount);

                    this.mBtnConnect.Text = MulitLanguages.MSg_connecting;
                    this.mBtnConnect.ForeColor = Color.Red;
                    // Set again because the receive callback's catch may have cleared it when the
                    // old socket failed. The retry loop below runs on this flag.
                    this.mIsRunning = true;

                    // Retries the saved endpoint back-to-back until one attempt succeeds or a
                    // disconnect or form close clears mIsRunning.
                    while (this.mIsRunning)
                    {
                        try
                        {
                            Console.WriteLine("开始连接");
                            mSocketClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            EndPoint endPoint = new IPEndPoint(IPAddress.Parse(mServerIp), mServerPort);
                            mSocketClient.Connect(endPoint);
                            Console.WriteLine("连接成功");
                            this.mBtnConnect.Text = MulitLanguages.BUTTON_DISCONNECT;
                            // On success a new heartbeat thread takes over the watch and a fresh
                            // receive is armed; this thread then breaks and ends.
                            Thread th = new Thread(TcpSendHeart);
                            th.IsBackground = true;
                            th.Start();
                            mSocketClient.BeginReceive(mBufferStream,
                                                       0,
                                                       mBufferStream.Length,
                                                       SocketFlags.None,
                                                       new AsyncCallback(TCPReceiveCallback),
                                                       mSocketClient);
                            break;
                        }
                        catch (Exception)
                        {
                            // The failed attempt's socket is closed before the next one is made.
                            if (mSocketClient != null)
                            {
                                mSocketClient.Close();
                            }
                            Console.WriteLine("捕捉到异常");
                        }



                    }
                    Console.WriteLine("退出");
                }
                catch (Exception)
                {
                    mSocketClient = null;
                }
            }
         

        }
        #endregion

        #region 获取串口模式下的打开或关闭指定模式命令
        /// <summary>
        /// Builds a command frame through the native helper. The helper writes into a 255-byte
        /// scratch buffer and reports its length, and only that many bytes are returned.
        /// </summary>
        private byte[] GetTcpModeCommand(byte mode)
        {
            byte[] btAryTcpMode = new byte[255];
            int nTcpModeLen = 0;
            ProtocoHelper.UHFGetSetReaderTCPModeCommand(
                    0xFF,
                    mode,
                    ref btAryTcpMode[0],
                    ref nTcpModeLen,
                    btAryTcpMode.Length);

            return Utils.GetSubByteArray(btAryTcpMode, 0, nTcpModeLen);
        }
        #endregion

        #region Tcp Socket

        /// <summary>
        /// Closes and disposes the shared socket, drops the reference and resets the Connect
        /// button. It expects mSocketClient to be non-null.
        /// </summary>
        private void CloseSocket()
        {
            mSocketClient.Close();
            mSocketClient.Dispose();
            mSocketClient = null;
            ShowMessage(1, null);
        }
        /// <summary>
        /// Completes one asynchronous read. It either zeroes errCount for a heartbeat reply or logs
        /// and parses the data, then re-arms itself while mIsRunning holds. Any exception,
        /// including a zero-byte read when the peer closes, falls into the catch, which drops the
        /// socket and clears mIsRunning.
        /// </summary>
        private void TCPReceiveCallback(IAsyncResult result)
        {
            try
            {
                int clientReceiveLength = 0;
                // The socket travels as the async state, so a read armed on an older socket
                // completes against that socket, not the current field.
                Socket clientSocket = (Socket)result.AsyncState;
                if (clientSocket == null) return;
                clientReceiveLength = clientSocket.EndReceive(result);
                // Zero bytes means the remote side closed the connection. The throw sends this to
                // the same cleanup as a socket error.
                if (clientReceiveLength == 0)
                {
                    throw new Exception("");
                }

                //数据处理
                byte[] copyByte = Utils.GetSubByteArray(mBufferStream, 0, clientReceiveLength);
                // A read of under three bytes, a frame that TCP split, is no heartbeat reply: it
                // goes to the parser, which joins it with the next read.
                bool isHeartbeatReply = copyByte.Length > 2 && copyByte[2] == 0xC9;

                if (isHeartbeatReply)
                {
                    result.AsyncWaitHandle.Close();
                }
               

                if (isHeartbeatReply)
                {

                    // A reply proves the link is alive, so the heartbeat thread's miss count
                    // starts over.
                    errCount = 0;
                }
                else
                {

                // Every non-heartbeat read is shown as hex in the log with flag 0, which prints it
                // in black.
                ShowLogcat(Utils.ByteArrayToHexStringFormatTrim(copyByte, 0, copyByte.Length), 0);

                switch (mCurrentMode)
                {
                    case 0:
                    case 1:
                        // Parsing happens on the callback thread. ShowBeanInfo then moves the
                        // results to the UI thread with a blocking Invoke, so the next read is
                        // armed only after the rows are drawn.
                        ProcessReaderModeInventoryData(copyByte);
                        break;
                    case 2:
                        ProcessReadlTimeInventoryData(copyByte);
                        break;
                }
                }
                lock (mLockObject)
                {
                    // Stops the read chain when a disconnect, close or failure has cleared the
                    // flag. No further BeginReceive is issued.
                    if (!mIsRunning) return;
                }
                // Zeroes only the bytes just consumed, so the next read starts from a clean
                // buffer.
                Array.Clear(mBufferStream, 0, clientReceiveLength);
                clientSocket.BeginReceive(mBufferStream,
                                          0,
                                          mBufferStream.Length,
                                          SocketFlags.None,
                                          new AsyncCallback(TCPReceiveCallback),
                                          clientSocket);
                TimeSpan t = DateTime.Now.Subtract(mInventoryTotalInventoryDurationStartDateTime);
                // Total run time in whole milliseconds since connect or the last refresh, updated
                // after each read.
                UpdateTotalInventoryDuration((uint)t.TotalMilliseconds);
            }
            catch
            {
                // Cleans up the shared socket, which may already have been set to null by a
                // disconnect. ShowMessage(1, …) then clears mIsRunning, so the heartbeat loop ends
                // without a reconnect if it sees the flag first.
                if (mSocketClient != null)
                {
                    mSocketClient.Close();
                    mSocketClient = null;
                }
                ShowMessage(1, null);
            }
        }
        /// <summary>
        /// 处理命令模式下的连续盘存数据
        /// </summary>
        /// <param name="dataStream"></param>
        private void ProcessReaderModeInventoryData(byte[] dataStream)
        {
            // At most 1000 records are decoded from one read. The native parser writes into an
            // unmanaged block sized for that many structs.
            int unpackMaxCount = 1000;
            IntPtr intPtrInventoryBean = StructUtils<TCP_MODE_INVENTORY_BEAN>.GetStructToIntPtr(unpackMaxCount);
            try
            {

                int tagCount = 0;
                // Passing the first element by ref hands the native code the array's address. The
                // receive callback only calls this with at least one byte, so the index is always
                // valid.
                ProtocoHelper.UHFGetTcpModeInventoryBean(
                    ref dataStream[0],
                    dataStream.Length,
                    intPtrInventoryBean,
                    ref tagCount,
                    unpackMaxCount);

                // Copies only the tagCount records the parser filled, so a read with no complete
                // record yields an empty array and no rows.
                TCP_MODE_INVENTORY_BEAN[] inventoryBeanList = StructUtils<TCP_MODE_INVENTORY_BEAN>.IntPtrToStructArray(intPtrInventoryBean, tagCount);
                ShowBeanInfo(0, inventoryBeanList);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Frees the unmanaged block on every path, including a parse exception, which is
                // otherwise swallowed.
                StructUtils<TCP_MODE_INVENTORY_BEAN>.CloseIntPtr(intPtrInventoryBean);
            }
        }
        /// <summary>
        /// 处理实时盘存模式下的连续盘存数据
        /// </summary>
        /// <param name="dataStream"></param>
        private void ProcessReadlTimeInventoryData(byte[] dataStream)
        {
            // Real-time mode decodes at most 100 records per read.
            int unpackMaxCount = 100;
            IntPtr intPtrInventoryBean = StructUtils<REAL_INVENTORY_BEAN>.GetStructToIntPtr(unpackMaxCount);
            try
            {


                int tagCount = 0;
                ProtocoHelper.UHFGetRealTimeInventoryBean(
                    ref dataStream[0],
                    dataStream.Length,
                    intPtrInventoryBean,
                    ref tagCount,
                    unpackMaxCount);

                REAL_INVENTORY_BEAN[] inventoryBeanList = StructUtils<REAL_INVENTORY_BEAN>.IntPtrToStructArray(intPtrInventoryBean, tagCount);
                ShowBeanInfo(2, inventoryBeanList);
            }
            catch (Exception)
            {
            }
            finally
            {
                StructUtils<REAL_INVENTORY_BEAN>.CloseIntPtr(intPtrInventoryBean);
            }
        }
        /// <summary>
        /// Draws parsed records on the UI thread. Called from the receive thread, it re-enters
        /// itself through a blocking Invoke. Mode 0 or 1 takes TCP_MODE_INVENTORY_BEAN[] and mode 2
        /// takes REAL_INVENTORY_BEAN[]; any exception, such as a bad cast, is swallowed.
        /// </summary>
        private void ShowBeanInfo(int mode, Object objectList)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DelegateShowBeanInfo showBeanInfoHandle = new DelegateShowBeanInfo(ShowBeanInfo);
                    this.Invoke(showBeanInfoHandle, new Object[] { mode, objectList });
                }
                else
                {
                    String str;
                    switch (mode)
                    {
                        case 0:
                        case 1:
                            // In command mode each batch restarts the command timer, so the shown
                            // value is the gap between two consecutive batches.
                            TimeSpan ts = DateTime.Now.Subtract(this.mInventoryCommandDurationStartDateTime);
                            UpdateCommandDuration((uint)ts.TotalMilliseconds);
                            mInventoryCommandDurationStartDateTime = DateTime.Now;
                            InventoryBean inventoryBean = null;
                            TCP_MODE_INVENTORY_BEAN[] inventoryBeanList = (TCP_MODE_INVENTORY_BEAN[])objectList;
                            mListView.BeginUpdate();
                            // Once the list passes 1000 rows, the list and the EPC map are cleared
                            // together before new rows are added, so the stored row indices stay
                            // valid.
                            if (mListView.Items.Count > 1000)
                            {
                                mListView.Items.Clear();
                                mEpcMapList.Clear();
                            }
                            for (int i = 0; i < inventoryBeanList.Length; i++)
                            {
                                TCP_MODE_INVENTORY_BEAN tcpModeInventoryBean = inventoryBeanList[i];
                                String epc = Utils.ByteArrayToHexStringFormatTrim(tcpModeInventoryBean.epc, 0, tcpModeInventoryBean.epcLen);
                                // Every record counts toward the total, repeat or not. Only new
                                // EPCs increase the inventoried count below.
                                UpdateTotalTagComm(1);
                                if (mEpcMapList.ContainsKey(epc))
                                {
                                    inventoryBean = mEpcMapList[epc];
                                    inventoryBean.totalReadCount++;
                                    // Updates the read-count cell in place using the row and
                                    // column stored when the tag was first added.
                                    mListView.Items[inventoryBean.row].SubItems[inventoryBean.col].Text = inventoryBean.totalReadCount.ToString();
                                    mListView.EndUpdate();
                                    continue;
                                }

                                int originalItemCount = mListView.Items.Count;
                                inventoryBean = new InventoryBean();
                                ListViewItem item = new ListViewItem();
                                // The new row's index equals the count before adding. Example:
                                // with 4 rows the new tag shows "5" and stores row 4.
                                item.Text = (originalItemCount + 1).ToString();
                                inventoryBean.row = originalItemCount;
                                // Command-mode records fill the PC and RSSI columns with empty
                                // strings and put a fixed "1" in the antenna column, keeping the
                                // read count at column index 5 as in real-time mode.
                                str = "";
                                item.SubItems.Add(str);
                                str = Utils.ByteArrayToHexStringFormatTrim(tcpModeInventoryBean.epc, 0, tcpModeInventoryBean.epcLen);
                                item.SubItems.Add(str);
                                str = 1.ToString();
                                item.SubItems.Add(str);
                                str = "";
                                item.SubItems.Add(str);
                                inventoryBean.totalReadCount = 1;
                                // Column index 5 is the read-count column, counting the NO. column
                                // as index 0.
                                inventoryBean.col = 5;
                                mEpcMapList.Add(epc, inventoryBean);
                                str = inventoryBean.totalReadCount.ToString();
                                item.SubItems.Add(str);
                                mListView.Items.Add(item);
                                mListView.Items[mListView.Items.Count - 1].EnsureVisible();
                                UpdateInventoriedQuality(1);
                            }
                            mListView.EndUpdate();
                            break;
                        case 2:

                            REAL_INVENTORY_BEAN[] readlInventoryBeanList = (REAL_INVENTORY_BEAN[])objectList;
                            mListView.BeginUpdate();

                            for (int i = 0; i < readlInventoryBeanList.Length; i++)
                            {

                                REAL_INVENTORY_BEAN realInventoryBean = readlInventoryBeanList[i];

                                // A 0x79 record carries region settings rather than a tag. Its
                                // fields are stored for GetFreqString and no row is added.
                                if (realInventoryBean.command == 0x79)
                                {
                                    int fieldBeginPos = 4;
                                    // A data length above 9 selects the layout with interval,
                                    // channel count and a three-byte start frequency. Otherwise
                                    // only the region and the start and end values are read.
                                    if (realInventoryBean.dataBufferStreamLength > 9)
                                    {
                                        mFrequencyRegionBean.btRegion = realInventoryBean.dataBufferStream[fieldBeginPos];
                                        mFrequencyRegionBean.btUserDefineFrequencyInterval = realInventoryBean.dataBufferStream[fieldBeginPos + 1];
                                        mFrequencyRegionBean.btUserDefineChannelQuantity = realInventoryBean.dataBufferStream[fieldBeginPos + 2];
                                        // Big-endian 24-bit value. Example: bytes 0x0D, 0xF6, 0x38
                                        // give 13·65536 + 246·256 + 56 = 915000.
                                        mFrequencyRegionBean.nUserDefineStartFrequency = ((realInventoryBean.dataBufferStream[fieldBeginPos + 3] * 256 * 256) + (realInventoryBean.dataBufferStream[fieldBeginPos + 4] * 256) + realInventoryBean.dataBufferStream[fieldBeginPos + 5]);
                                    }
                                    else
                                    {
                                        mFrequencyRegionBean.btRegion = realInventoryBean.dataBufferStream[fieldBeginPos];
                                        mFrequencyRegionBean.btFrequencyStart = realInventoryBean.dataBufferStream[fieldBeginPos + 1];
                                        mFrequencyRegionBean.btFrequencyEnd = realInventoryBean.dataBufferStream[fieldBeginPos + 2];
                                    }
                                    continue;
                                }

                                if (realInventoryBean.isValidInvetoryBean != 0)
                                {
                                    // A valid record with no EPC is a summary: it carries a read
                                    // rate instead of a tag and adds no row.
                                    if (realInventoryBean.epcLen == 0)
                                    {
                                        //机器识别速度
                                        uint speed = ((uint)realInventoryBean.readRate[0] << 8) + ((uint)realInventoryBean.readRate[1] & 0xff);
                                        // Two bytes combined big-endian. Example: 0x01, 0x2C give
                                        // 256 + 44 = 300.
                                        UpdateSpeed(speed);
                                        //命令执行时间
                                        DateTime t = DateTime.Now;
                                        TimeSpan duration = t.Subtract(this.mInventoryCommandDurationStartDateTime);
                                        // In real-time mode the command timer is not reset here,
                                        // so this shows the time since connect or since the last
                                        // command-mode batch.
                                        UpdateCommandDuration((uint)duration.TotalMilliseconds);
                                        continue;
                                    }

                                    String epc = Utils.ByteArrayToHexStringFormatTrim(realInventoryBean.epc, 0, realInventoryBean.epcLen);

                                    int originalItemCount = mListView.Items.Count;
                                    InventoryBean eTag = null;
                                    UpdateTotalTagComm(1);
                                    if (mEpcMapList.ContainsKey(epc))
                                    {
                                        eTag = mEpcMapList[epc];
                                        eTag.totalReadCount++;
                                        mListView.Items[eTag.row].SubItems[eTag.col].Text = eTag.totalReadCount.ToString();
                                        mListView.EndUpdate();
                                        continue;
                                    }
                                    else
                                    {
                                        eTag = new InventoryBean();
                                        ListViewItem item = new ListViewItem();
                                        item.Text = (originalItemCount + 1).ToString();
                                        eTag.row = originalItemCount;
                                        str = Utils.ByteArrayToHexStringFormatTrim(realInventoryBean.pc, 0, realInventoryBean.pc.Length);
                                        item.SubItems.Add(str);
                                        str = Utils.ByteArrayToHexStringFormatTrim(realInventoryBean.epc, 0, realInventoryBean.epcLen);
                                        item.SubItems.Add(str);
                                        // The low two bits of freqAnt give the antenna, shown from
                                        // 1. Example: freqAnt 0x0D has 13 & 3 = 1, shown as "2".
                                        str = ((realInventoryBean.freqAnt & 0x03) + 1).ToString();
                                        item.SubItems.Add(str);
                                        str = FormatRssi(realInventoryBean.rssi);
                                        item.SubItems.Add(str);
                                        eTag.totalReadCount = 1;
                                        eTag.col = 5;
                                        mEpcMapList.Add(epc, eTag);
                                        str = eTag.totalReadCount.ToString();
                                        item.SubItems.Add(str);
                                        // The upper bits of freqAnt give the channel index.
                                        // Example: 0x0D >> 2 = 3.
                                        str = GetFreqString(realInventoryBean.freqAnt >> 2);
                                        item.SubItems.Add(str);
                                        mListView.Items.Add(item);
                                        mListView.Items[mListView.Items.Count - 1].EnsureVisible();
                                        UpdateInventoriedQuality(1);
                                    }
                                }
                            }
                            // Real-time mode trims after adding, so the list can hold a little
                            // over 1000 rows until the next batch clears both the list and the
                            // map.
                            if (mListView.Items.Count > 1000)
                            {
                                mListView.Items.Clear();
                                mEpcMapList.Clear();
                            }
                            mListView.EndUpdate();
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 计算频率
        /// </summary>
        /// <param name="btFreq"></param>
        /// <returns></returns>
        private String GetFreqString(int btFreq)
        {
            if (mFrequencyRegionBean.btRegion == 4)
            {
                // Example for region 4: index 3, interval 50 and start 915000 give tmpFreq = 1500,
                // then 915000/1000 + 1500/1000 = "916.500".
                float tmpFreq = btFreq * mFrequencyRegionBean.btUserDefineFrequencyInterval * 10;
                float tmpMhz = mFrequencyRegionBean.nUserDefineStartFrequency / 1000.0f + tmpFreq / 1000.0f;
                return tmpMhz.ToString("0.000");
            }
            else
            {
                if (btFreq < 7)
                {
                    // Example: index 3 gives 865 + 1.5 = "866.50", and index 10 gives 902 + 3·0.5
                    // = "903.50".
                    float tmpMhz = 865 + btFreq * 0.5f;
                    return tmpMhz.ToString("0.00");
                }
                else
                {
                    float tmpMhz = 902 + (btFreq - 7) * 0.5f;
                    return tmpMhz.ToString("0.00");
                }
            }
        }
        /// <summary>
        /// 计算天线信号质量
        /// </summary>
        /// <param name="rssi"></param>
        /// <returns></returns>
        private String FormatRssi(int rssi)
        {
            return (rssi - 129).ToString() + "dBm";
        }
        private delegate void DelegateShowBeanInfo(int mode, Object objectList);

        #endregion

        #region 显示
        private delegate void DelegateShowMessage(int msgWhat, Object msg);
        /// <summary>
        /// The one place that changes status controls from any thread, marshalled with a blocking
        /// Invoke. msgWhat picks the action: 0 shows msg in a message box; 1 resets the Connect
        /// button and clears mIsRunning; 2 to 7 write msg to one LED each. Exceptions are
        /// swallowed.
        /// </summary>
        private void ShowMessage(int msgWhat, Object msg)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DelegateShowMessage showMessageHandle = new DelegateShowMessage(ShowMessage);
                    this.Invoke(showMessageHandle, new Object[] { msgWhat, msg });
                }
                else
                {
                    switch (msgWhat)
                    {
                        //消息
                        case 0:
                            MessageBox.Show((String)msg);
                            break;
                        case 1:
                            this.mBtnConnect.Text = MulitLanguages.BUTTON_CONNECT;
                            this.mBtnConnect.ForeColor = Color.Black;
                            mIsRunning = false;
                            break;
                        //盘存的标签数量
                        case 2:
                            this.mLedInventoriedQuality.Text = msg.ToString();
                            break;
                        //累计返回数据
                        case 3:
                            this.mLedTotalTagComm.Text = msg.ToString();
                            break;
                        //机器识别速度
                        case 4:
                            this.mLedSpeed.Text = msg.ToString();
                            break;
                        //命令执行时间
                        case 5:
                            this.mLedCommandDuration.Text = msg.ToString();
                            break;
                        //总的运行时间
                        case 6:
                            this.mLedTotalInventoryDuration.Text = msg.ToString();
                            break;
                        case 7:
                            this.led_ReConnect.Text = msg.ToString();
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private delegate void DelegateShowLogcat(String msg, int flag);
        /// <summary>
        /// Appends a silver timestamp line, then "# " and the text in red when flag is 1 or black
        /// otherwise. Each part is colored by selecting the just-appended range before setting
        /// SelectionColor.
        /// </summary>
        public void ShowLogcat(String strText, int flag)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DelegateShowLogcat showLogcatHandle = new DelegateShowLogcat(ShowLogcat);
                    this.Invoke(showLogcatHandle, new Object[] { strText, flag });
                }
                else
                {
                    String str = "";
                    // Clears the whole log once it passes 1000 lines, so a long run does not keep
                    // growing the box.
                    if (this.mTextShowData.Lines.Length > 1000)
                    {
                        this.mTextShowData.Clear();
                    }

                    int InsertionPoint = this.mTextShowData.TextLength;/*插入点*/
                    str = "[ " + DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss.fff") + " ]";
                    this.mTextShowData.AppendText(str);
                    /*选择区域*/
                    this.mTextShowData.Select(InsertionPoint, this.mTextShowData.TextLength - InsertionPoint);
                    /*指定插入点*/
                    this.mTextShowData.ScrollToCaret();
                    this.mTextShowData.SelectionColor = Color.Silver;
                    this.mTextShowData.AppendText(Environment.NewLine);

                    InsertionPoint = this.mTextShowData.TextLength;/*插入点*/
                    this.mTextShowData.AppendText("# " + strText);
                    /*选择区域*/
                    this.mTextShowData.Select(InsertionPoint, this.mTextShowData.TextLength - InsertionPoint);
                    /*指定插入点*/
                    this.mTextShowData.ScrollToCaret();

                    if (flag == 1)
                    {
                        this.mTextShowData.SelectionColor = Color.Red;
                    }
                    else
                    {
                        this.mTextShowData.SelectionColor = Color.Black;
                    }
                    this.mTextShowData.AppendText(Environment.NewLine);
                }
            }
            catch (ObjectDisposedException)
            {
            }
        }
        #endregion

        #region 更新统计值
        /// <summary>
        /// Adds val and shows the result. Reaching 0xFFFFFFFF resets it to 0; example: 0xFFFFFFFE +
        /// 1 lands on 0xFFFFFFFF and shows 0.
        /// </summary>
        private void UpdateInventoriedQuality(uint val)
        {
            mInventoriedQuality += val;
            if (mInventoriedQuality == 0xFFFFFFFF)
            {
                mInventoriedQuality = 0;
            }
            ShowMessage(2, mInventoriedQuality.ToString());
        }

        private void UpdateTotalTagComm(uint val)
        {
            mTotalTagComm += val;
            if (mTotalTagComm == 0xFFFFFFFF)
            {
                mTotalTagComm = 0;
            }
            ShowMessage(3, mTotalTagComm.ToString());
        }

        /// <summary>
        /// Only displays the value. The count itself lives in reConnectCount.
        /// </summary>
        private void UpdateReConnect(uint val)
        {

            ShowMessage(7, val.ToString());

        }
        /// <summary>
        /// Speed, command duration and total duration are replaced rather than added to. The same
        /// 0xFFFFFFFF check makes that exact value show as 0.
        /// </summary>
        private void UpdateSpeed(uint val)
        {
            mSpeed = val;
            if (mSpeed == 0xFFFFFFFF)
            {
                mSpeed = 0;
            }
            ShowMessage(4, mSpeed.ToString());
        }

        private void UpdateCommandDuration(uint val)
        {
            mCommandDuration = val;
            if (mCommandDuration == 0xFFFFFFFF)
            {
                mCommandDuration = 0;
            }
            ShowMessage(5, mCommandDuration.ToString());
        }

        private void UpdateTotalInventoryDuration(uint val)
        {
            mTotalInventoryDuration = val;
            if (mTotalInventoryDuration == 0xFFFFFFFF)
            {
                mTotalInventoryDuration = 0;
            }
            ShowMessage(6, mTotalInventoryDuration.ToString());
        }
        #endregion



        #region 重亮按钮控件状态

        /// <summary>
        /// Stops the heartbeat and receive loops and closes the connection. The short sleep gives
        /// them a moment to see the flag before the form goes away.
        /// </summary>
        private void TcpAssistantForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            lock (mLockObject)
            {
                mIsRunning = false;
                // As on Disconnect: closing the socket makes the pending EndReceive throw into the
                // callback's catch, which drops it.
                try
                {
                    if (mSocketClient != null)
                    {
                        mSocketClient.Close();
                    }
                }
                catch (Exception)
                {
                }
            }
            Thread.Sleep(100);
        }

        /// <summary>
        /// Zeroes every counter and the reconnect count, redraws the LEDs through the Update
        /// methods, and restarts the total-time clock. The list and the EPC map are cleared
        /// together so later reads start from row 0.
        /// </summary>
        private void mLabBtnRefresh_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                mInventoriedQuality = 0;
                mSpeed = 0;
                mCommandDuration = 0;
                mTotalTagComm = 0;
                mTotalInventoryDuration = 0;
                reConnectCount = 0;

                mListView.Items.Clear();
                // Calling with 0 after zeroing the fields only redraws the LEDs with 0.
                UpdateInventoriedQuality(0);
                UpdateSpeed(0);
                UpdateCommandDuration(0);
                UpdateTotalTagComm(0);
                UpdateTotalInventoryDuration(0);
                UpdateReConnect(0);
                mInventoryTotalInventoryDurationStartDateTime = DateTime.Now;
                mEpcMapList.Clear();
            }
        }

        /// <summary>
        /// Double-clicking the log clears it.
        /// </summary>
        private void mTextShowData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.mTextShowData.Clear();
        }


        /// <summary>
        /// Ends a discovery run after 5 s. Clearing mIsFinding stops the send loop, and the
        /// sender's finally closes the shared UdpClient, which ends the receive thread as well.
        /// </summary>
        private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            timer.Stop();
            // Resets the interval for the next run. The timer is stopped, so it only fires again
            // after the next GetIP click starts it.
            timer.Interval = 5000;
            lock (mLockObject)
            {
                mIsFinding = false;
            }
        }

        /// <summary>
        /// The first click clears the found list, starts the sender thread and the 5-second timer.
        /// A click while a run is active clears the flag and disables the button, which the
        /// threads' finally blocks enable again.
        /// </summary>
        private void btn_GetIP_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                if (mIsFinding == false)
                {
                    mIsFinding = true;
                    this.btn_GetIP.ForeColor = Color.Red;
                    mFoundIps.Clear();
                    this.btn_GetIP.Text = MulitLanguages.BUTTON_STOP;

                    Thread th = new Thread(FindDeviceIpThread);
                    th.IsBackground = true;
                    th.Start();

                    timer.Start();
                }
                else
                {
                    this.mIsFinding = false;
                    this.btn_GetIP.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Binds local UDP port 60000 and sends the fixed request to the configured
        /// DiscoveryAddress on port 50000 every 300 ms while mIsFinding holds. RecvThread shares
        /// this client and collects the replies.
        /// </summary>
        private void FindDeviceIpThread()
        {
            UdpClient udpClient = null;
            IPEndPoint ip = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["DiscoveryAddress"]), 50000);
            try
            {
                // If the port is already bound, for example by a run still shutting down, the
                // constructor throws and the catch logs the stop text in red.
                udpClient = new UdpClient(new IPEndPoint(IPAddress.Any, 60000));
                byte[] request = new byte[] { 0x43, 0x48, 0x39, 0x31, 0x32, 0x31, 0x5F, 0x43, 0x46, 0x47, 0x5F, 0x46, 0x4C, 0x41, 0x47, 0x00, 0x04 };
                mIsFinding = true;
                Thread th = new Thread(RecvThread);
                th.IsBackground = true;
                // The receiver gets the same client, so replies to this socket's requests arrive
                // on the bound port 60000.
                th.Start(udpClient);

                while (this.mIsFinding)
                {
                    if (udpClient == null)
                    {
                        lock (mLockObject)
                        {
                            mIsFinding = false;
                            break;
                        }
                    }
                    udpClient.Send(request, request.Length, ip);
                    Thread.Sleep(300);
                }
            }
            catch (Exception ex)
            {
                mIsFinding = false;
                ShowLogcat(MulitLanguages.BUTTON_STOP, 1);
            }
            finally
            {
                if (udpClient != null)
                {
                    // Closing the shared client also makes a blocked Receive in RecvThread throw,
                    // which ends that thread through its catch and finally.
                    udpClient.Close();
                    udpClient = null;
                }
                this.btn_GetIP.Enabled = true;
                this.btn_GetIP.Text = MulitLanguages.btn_GetIP;
                this.btn_GetIP.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Blocks on Receive and accepts a reply only when its first 15 bytes, read as ASCII,
        /// contain the expected marker string. Each new sender address is added once and the combo
        /// box is refilled with the full list, selecting the first entry.
        /// </summary>
        private void RecvThread(object obj)
        {
            UdpClient client = obj as UdpClient;
            if (client == null)
            {
                return;
            }
            IPEndPoint ip = new IPEndPoint(IPAddress.Any, 60000);
            try
            {


                while (this.mIsFinding)
                {
                    if (client == null)
                    {
                        lock (mLockObject)
                        {
                            mIsFinding = false;
                            break;
                        }
                    }

                    var response = client.Receive(ref ip);
                    // Replies shorter than 15 bytes or without the marker are ignored and the loop
                    // waits for the next one.
                    if (response.Length >= 15 && Encoding.ASCII.GetString(Utils.GetSubByteArray(response, 0, 15)).Contains("CH9121_CFG_FLAG"))
                    {
                        var deviceIP = ip.Address.ToString();
                        // Duplicate replies from the same address are skipped, so each device
                        // appears only once however many requests it answers.
                        if (mFoundIps.FindIndex(x => x == deviceIP) == -1)
                        {
                            mFoundIps.Add(deviceIP);
                        }
                        if (mFoundIps.Count > 0)
                        {
                            this.cb_TCP_ip.Items.Clear();
                            this.cb_TCP_ip.Items.AddRange(mFoundIps.ToArray());
                            this.cb_TCP_ip.SelectedIndex = 0;
                        }


                    }

                }
            }
            catch (Exception ex)
            {

                // Also reached in the normal way when the sender closes the shared client, so a
                // finished run logs the stop text in red.
                ShowLogcat(MulitLanguages.BUTTON_STOP, 1);
            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                    client = null;
                }
                this.btn_GetIP.Enabled = true;
                this.btn_GetIP.Text = MulitLanguages.btn_GetIP;
                this.btn_GetIP.ForeColor = Color.Black;
            }

        }



        #endregion

        #region 界面设计
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TcpAssistantForm));
            this.mGroupDataLogcat = new CCWin.SkinControl.SkinGroupBox();
            this.mTextShowData = new System.Windows.Forms.RichTextBox();
            this.mGroupTcpServerParameters = new CCWin.SkinControl.SkinGroupBox();
            this.btn_GetIP = new CCWin.SkinControl.SkinButton();
            this.mLabIpPort = new System.Windows.Forms.Label();
            this.mLabIpAddress = new System.Windows.Forms.Label();
            this.mTextServerPort = new System.Windows.Forms.TextBox();
            this.cb_TCP_ip = new System.Windows.Forms.ComboBox();
            this.mGroupTcpClientParameters = new CCWin.SkinControl.SkinGroupBox();
            this.mBtnConnect = new CCWin.SkinControl.SkinButton();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.lab_reConnect = new System.Windows.Forms.Label();
            this.led_ReConnect = new LxControl.LxLedControl();
            this.mLabBtnRefresh = new System.Windows.Forms.Label();
            this.mLedTotalTagComm = new LxControl.LxLedControl();
            this.mLedTotalInventoryDuration = new LxControl.LxLedControl();
            this.mLedSpeed = new LxControl.LxLedControl();
            this.mLedCommandDuration = new LxControl.LxLedControl();
            this.mLabTotalInventoryDuration = new System.Windows.Forms.Label();
            this.mLabSpeed = new System.Windows.Forms.Label();
            this.mLabCommandDuration = new System.Windows.Forms.Label();
            this.mLabTotalTagComm = new System.Windows.Forms.Label();
            this.mLabInventoriedQuality = new System.Windows.Forms.Label();
            this.mLedInventoriedQuality = new LxControl.LxLedControl();
            this.mListView = new DoubleBufferListView();
            this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.mColAntID = new System.Windows.Forms.ColumnHeader();
            this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
            this.mColReadCount = new System.Windows.Forms.ColumnHeader();
            this.mColFrequency = new System.Windows.Forms.ColumnHeader();
            this.mGroupDataLogcat.SuspendLayout();
            this.mGroupTcpServerParameters.SuspendLayout();
            this.mGroupTcpClientParameters.SuspendLayout();
            this.skinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led_ReConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedTotalTagComm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedTotalInventoryDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedCommandDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedInventoriedQuality)).BeginInit();
            this.SuspendLayout();
            // 
            // mGroupDataLogcat
            // 
            this.mGroupDataLogcat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.mGroupDataLogcat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupDataLogcat.BorderColor = System.Drawing.Color.Black;
            this.mGroupDataLogcat.Controls.Add(this.mTextShowData);
            this.mGroupDataLogcat.ForeColor = System.Drawing.Color.Black;
            this.mGroupDataLogcat.Location = new System.Drawing.Point(4, 556);
            this.mGroupDataLogcat.Name = "mGroupDataLogcat";
            this.mGroupDataLogcat.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupDataLogcat.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupDataLogcat.Size = new System.Drawing.Size(1026, 132);
            this.mGroupDataLogcat.TabIndex = 2;
            this.mGroupDataLogcat.TabStop = false;
            this.mGroupDataLogcat.Text = "Data logcat";
            this.mGroupDataLogcat.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupDataLogcat.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupDataLogcat.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mTextShowData
            // 
            this.mTextShowData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.mTextShowData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mTextShowData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextShowData.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.mTextShowData.ForeColor = System.Drawing.Color.Black;
            this.mTextShowData.Location = new System.Drawing.Point(8, 22);
            this.mTextShowData.Name = "mTextShowData";
            this.mTextShowData.ReadOnly = true;
            this.mTextShowData.Size = new System.Drawing.Size(1012, 106);
            this.mTextShowData.TabIndex = 0;
            this.mTextShowData.Text = "";
            this.mTextShowData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mTextShowData_MouseDoubleClick);
            // 
            // mGroupTcpServerParameters
            // 
            this.mGroupTcpServerParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTcpServerParameters.BorderColor = System.Drawing.Color.Black;
            this.mGroupTcpServerParameters.Controls.Add(this.btn_GetIP);
            this.mGroupTcpServerParameters.Controls.Add(this.mLabIpPort);
            this.mGroupTcpServerParameters.Controls.Add(this.mLabIpAddress);
            this.mGroupTcpServerParameters.Controls.Add(this.mTextServerPort);
            this.mGroupTcpServerParameters.Controls.Add(this.cb_TCP_ip);
            this.mGroupTcpServerParameters.ForeColor = System.Drawing.Color.Black;
            this.mGroupTcpServerParameters.Location = new System.Drawing.Point(33, 10);
            this.mGroupTcpServerParameters.Name = "mGroupTcpServerParameters";
            this.mGroupTcpServerParameters.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTcpServerParameters.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupTcpServerParameters.Size = new System.Drawing.Size(278, 138);
            this.mGroupTcpServerParameters.TabIndex = 13;
            this.mGroupTcpServerParameters.TabStop = false;
            this.mGroupTcpServerParameters.Text = "Reader IP Parameters";
            this.mGroupTcpServerParameters.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTcpServerParameters.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTcpServerParameters.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // btn_GetIP
            // 
            this.btn_GetIP.BackColor = System.Drawing.Color.Transparent;
            this.btn_GetIP.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_GetIP.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_GetIP.DownBack")));
            this.btn_GetIP.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_GetIP.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_GetIP.ForeColor = System.Drawing.Color.Black;
            this.btn_GetIP.Location = new System.Drawing.Point(90, 103);
            this.btn_GetIP.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_GetIP.MouseBack")));
            this.btn_GetIP.Name = "btn_GetIP";
            this.btn_GetIP.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_GetIP.NormlBack")));
            this.btn_GetIP.Size = new System.Drawing.Size(109, 27);
            this.btn_GetIP.TabIndex = 6;
            this.btn_GetIP.Text = "查找设备IP";
            this.btn_GetIP.UseVisualStyleBackColor = false;
            this.btn_GetIP.Click += new System.EventHandler(this.btn_GetIP_Click);
            // 
            // mLabIpPort
            // 
            this.mLabIpPort.Location = new System.Drawing.Point(22, 71);
            this.mLabIpPort.Name = "mLabIpPort";
            this.mLabIpPort.Size = new System.Drawing.Size(49, 17);
            this.mLabIpPort.TabIndex = 2;
            this.mLabIpPort.Text = "Port";
            this.mLabIpPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLabIpAddress
            // 
            this.mLabIpAddress.Location = new System.Drawing.Point(22, 35);
            this.mLabIpAddress.Name = "mLabIpAddress";
            this.mLabIpAddress.Size = new System.Drawing.Size(49, 17);
            this.mLabIpAddress.TabIndex = 2;
            this.mLabIpAddress.Text = "IP";
            this.mLabIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mTextServerPort
            // 
            this.mTextServerPort.Location = new System.Drawing.Point(75, 68);
            this.mTextServerPort.Name = "mTextServerPort";
            this.mTextServerPort.Size = new System.Drawing.Size(168, 23);
            this.mTextServerPort.TabIndex = 1;
            // 
            // cb_TCP_ip
            // 
            this.cb_TCP_ip.FormattingEnabled = true;
            this.cb_TCP_ip.Location = new System.Drawing.Point(75, 32);
            this.cb_TCP_ip.Name = "cb_TCP_ip";
            this.cb_TCP_ip.Size = new System.Drawing.Size(168, 25);
            this.cb_TCP_ip.TabIndex = 0;
            // 
            // mGroupTcpClientParameters
            // 
            this.mGroupTcpClientParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTcpClientParameters.BorderColor = System.Drawing.Color.Black;
            this.mGroupTcpClientParameters.Controls.Add(this.mBtnConnect);
            this.mGroupTcpClientParameters.ForeColor = System.Drawing.Color.Black;
            this.mGroupTcpClientParameters.Location = new System.Drawing.Point(317, 4);
            this.mGroupTcpClientParameters.Name = "mGroupTcpClientParameters";
            this.mGroupTcpClientParameters.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTcpClientParameters.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupTcpClientParameters.Size = new System.Drawing.Size(185, 144);
            this.mGroupTcpClientParameters.TabIndex = 13;
            this.mGroupTcpClientParameters.TabStop = false;
            this.mGroupTcpClientParameters.Text = "Reader Parameters";
            this.mGroupTcpClientParameters.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTcpClientParameters.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupTcpClientParameters.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mBtnConnect
            // 
            this.mBtnConnect.BackColor = System.Drawing.Color.Transparent;
            this.mBtnConnect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnConnect.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnConnect.DownBack")));
            this.mBtnConnect.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnConnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnConnect.ForeColor = System.Drawing.Color.Black;
            this.mBtnConnect.Location = new System.Drawing.Point(24, 57);
            this.mBtnConnect.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnConnect.MouseBack")));
            this.mBtnConnect.Name = "mBtnConnect";
            this.mBtnConnect.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnConnect.NormlBack")));
            this.mBtnConnect.Size = new System.Drawing.Size(130, 40);
            this.mBtnConnect.TabIndex = 7;
            this.mBtnConnect.Text = "Connect";
            this.mBtnConnect.UseVisualStyleBackColor = false;
            this.mBtnConnect.Click += new System.EventHandler(this.mBtnConnect_Click);
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.Controls.Add(this.lab_reConnect);
            this.skinPanel1.Controls.Add(this.led_ReConnect);
            this.skinPanel1.Controls.Add(this.mLabBtnRefresh);
            this.skinPanel1.Controls.Add(this.mLedTotalTagComm);
            this.skinPanel1.Controls.Add(this.mLedTotalInventoryDuration);
            this.skinPanel1.Controls.Add(this.mLedSpeed);
            this.skinPanel1.Controls.Add(this.mLedCommandDuration);
            this.skinPanel1.Controls.Add(this.mLabTotalInventoryDuration);
            this.skinPanel1.Controls.Add(this.mLabSpeed);
            this.skinPanel1.Controls.Add(this.mLabCommandDuration);
            this.skinPanel1.Controls.Add(this.mLabTotalTagComm);
            this.skinPanel1.Controls.Add(this.mLabInventoriedQuality);
            this.skinPanel1.Controls.Add(this.mLedInventoriedQuality);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(4, 154);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Radius = 6;
            this.skinPanel1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinPanel1.Size = new System.Drawing.Size(1026, 175);
            this.skinPanel1.TabIndex = 56;
            // 
            // lab_reConnect
            // 
            this.lab_reConnect.AutoSize = true;
            this.lab_reConnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reConnect.ForeColor = System.Drawing.Color.Black;
            this.lab_reConnect.Location = new System.Drawing.Point(895, 24);
            this.lab_reConnect.Name = "lab_reConnect";
            this.lab_reConnect.Size = new System.Drawing.Size(92, 17);
            this.lab_reConnect.TabIndex = 53;
            this.lab_reConnect.Text = "网络重连次数：";
            // 
            // led_ReConnect
            // 
            this.led_ReConnect.BackColor = System.Drawing.Color.Transparent;
            this.led_ReConnect.BackColor_1 = System.Drawing.Color.Transparent;
            this.led_ReConnect.BackColor_2 = System.Drawing.Color.DarkRed;
            this.led_ReConnect.BevelRate = 0.1F;
            this.led_ReConnect.BorderColor = System.Drawing.Color.Lavender;
            this.led_ReConnect.FadedColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.led_ReConnect.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.led_ReConnect.ForeColor = System.Drawing.Color.Crimson;
            this.led_ReConnect.HighlightOpaque = ((byte)(20));
            this.led_ReConnect.Location = new System.Drawing.Point(917, 47);
            this.led_ReConnect.Name = "led_ReConnect";
            this.led_ReConnect.RoundCorner = true;
            this.led_ReConnect.SegmentIntervalRatio = 50;
            this.led_ReConnect.ShowHighlight = true;
            this.led_ReConnect.Size = new System.Drawing.Size(77, 35);
            this.led_ReConnect.TabIndex = 52;
            this.led_ReConnect.Text = "0";
            this.led_ReConnect.TextAlignment = LxControl.LxLedControl.Alignment.Center;
            this.led_ReConnect.TotalCharCount = 4;
            // 
            // mLabBtnRefresh
            // 
            this.mLabBtnRefresh.AutoSize = true;
            this.mLabBtnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mLabBtnRefresh.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnRefresh.ForeColor = System.Drawing.Color.Black;
            this.mLabBtnRefresh.Location = new System.Drawing.Point(945, 144);
            this.mLabBtnRefresh.Name = "mLabBtnRefresh";
            this.mLabBtnRefresh.Size = new System.Drawing.Size(37, 20);
            this.mLabBtnRefresh.TabIndex = 51;
            this.mLabBtnRefresh.Text = "刷新";
            this.mLabBtnRefresh.Click += new System.EventHandler(this.mLabBtnRefresh_Click);
            // 
            // mLedTotalTagComm
            // 
            this.mLedTotalTagComm.BackColor = System.Drawing.Color.Transparent;
            this.mLedTotalTagComm.BackColor_1 = System.Drawing.Color.Transparent;
            this.mLedTotalTagComm.BackColor_2 = System.Drawing.Color.DarkRed;
            this.mLedTotalTagComm.BevelRate = 0.1F;
            this.mLedTotalTagComm.BorderColor = System.Drawing.Color.Lavender;
            this.mLedTotalTagComm.FadedColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.mLedTotalTagComm.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.mLedTotalTagComm.ForeColor = System.Drawing.Color.Pink;
            this.mLedTotalTagComm.HighlightOpaque = ((byte)(20));
            this.mLedTotalTagComm.Location = new System.Drawing.Point(699, 47);
            this.mLedTotalTagComm.Name = "mLedTotalTagComm";
            this.mLedTotalTagComm.RoundCorner = true;
            this.mLedTotalTagComm.SegmentIntervalRatio = 50;
            this.mLedTotalTagComm.ShowHighlight = true;
            this.mLedTotalTagComm.Size = new System.Drawing.Size(183, 35);
            this.mLedTotalTagComm.TabIndex = 50;
            this.mLedTotalTagComm.Text = "0";
            this.mLedTotalTagComm.TextAlignment = LxControl.LxLedControl.Alignment.Center;
            this.mLedTotalTagComm.TotalCharCount = 10;
            // 
            // mLedTotalInventoryDuration
            // 
            this.mLedTotalInventoryDuration.BackColor = System.Drawing.Color.Transparent;
            this.mLedTotalInventoryDuration.BackColor_1 = System.Drawing.Color.Transparent;
            this.mLedTotalInventoryDuration.BackColor_2 = System.Drawing.Color.DarkRed;
            this.mLedTotalInventoryDuration.BevelRate = 0.1F;
            this.mLedTotalInventoryDuration.BorderColor = System.Drawing.Color.Lavender;
            this.mLedTotalInventoryDuration.FadedColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.mLedTotalInventoryDuration.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.mLedTotalInventoryDuration.ForeColor = System.Drawing.Color.Pink;
            this.mLedTotalInventoryDuration.HighlightOpaque = ((byte)(20));
            this.mLedTotalInventoryDuration.Location = new System.Drawing.Point(699, 135);
            this.mLedTotalInventoryDuration.Name = "mLedTotalInventoryDuration";
            this.mLedTotalInventoryDuration.RoundCorner = true;
            this.mLedTotalInventoryDuration.SegmentIntervalRatio = 50;
            this.mLedTotalInventoryDuration.ShowHighlight = true;
            this.mLedTotalInventoryDuration.Size = new System.Drawing.Size(183, 35);
            this.mLedTotalInventoryDuration.TabIndex = 49;
            this.mLedTotalInventoryDuration.Text = "0";
            this.mLedTotalInventoryDuration.TextAlignment = LxControl.LxLedControl.Alignment.Center;
            this.mLedTotalInventoryDuration.TotalCharCount = 10;
            // 
            // mLedSpeed
            // 
            this.mLedSpeed.BackColor = System.Drawing.Color.Transparent;
            this.mLedSpeed.BackColor_1 = System.Drawing.Color.Transparent;
            this.mLedSpeed.BackColor_2 = System.Drawing.Color.DarkRed;
            this.mLedSpeed.BevelRate = 0.1F;
            this.mLedSpeed.BorderColor = System.Drawing.Color.Lavender;
            this.mLedSpeed.FadedColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.mLedSpeed.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.mLedSpeed.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.mLedSpeed.HighlightOpaque = ((byte)(20));
            this.mLedSpeed.Location = new System.Drawing.Point(489, 24);
            this.mLedSpeed.Name = "mLedSpeed";
            this.mLedSpeed.RoundCorner = true;
            this.mLedSpeed.SegmentIntervalRatio = 50;
            this.mLedSpeed.ShowHighlight = true;
            this.mLedSpeed.Size = new System.Drawing.Size(184, 58);
            this.mLedSpeed.TabIndex = 48;
            this.mLedSpeed.Text = "0";
            this.mLedSpeed.TextAlignment = LxControl.LxLedControl.Alignment.Center;
            this.mLedSpeed.TotalCharCount = 6;
            // 
            // mLedCommandDuration
            // 
            this.mLedCommandDuration.BackColor = System.Drawing.Color.Transparent;
            this.mLedCommandDuration.BackColor_1 = System.Drawing.Color.Transparent;
            this.mLedCommandDuration.BackColor_2 = System.Drawing.Color.DarkRed;
            this.mLedCommandDuration.BevelRate = 0.1F;
            this.mLedCommandDuration.BorderColor = System.Drawing.Color.Lavender;
            this.mLedCommandDuration.FadedColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.mLedCommandDuration.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.mLedCommandDuration.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.mLedCommandDuration.HighlightOpaque = ((byte)(20));
            this.mLedCommandDuration.Location = new System.Drawing.Point(489, 112);
            this.mLedCommandDuration.Name = "mLedCommandDuration";
            this.mLedCommandDuration.RoundCorner = true;
            this.mLedCommandDuration.SegmentIntervalRatio = 50;
            this.mLedCommandDuration.ShowHighlight = true;
            this.mLedCommandDuration.Size = new System.Drawing.Size(184, 58);
            this.mLedCommandDuration.TabIndex = 47;
            this.mLedCommandDuration.Text = "0";
            this.mLedCommandDuration.TextAlignment = LxControl.LxLedControl.Alignment.Center;
            this.mLedCommandDuration.TotalCharCount = 6;
            // 
            // mLabTotalInventoryDuration
            // 
            this.mLabTotalInventoryDuration.AutoSize = true;
            this.mLabTotalInventoryDuration.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabTotalInventoryDuration.ForeColor = System.Drawing.Color.Black;
            this.mLabTotalInventoryDuration.Location = new System.Drawing.Point(708, 113);
            this.mLabTotalInventoryDuration.Name = "mLabTotalInventoryDuration";
            this.mLabTotalInventoryDuration.Size = new System.Drawing.Size(127, 17);
            this.mLabTotalInventoryDuration.TabIndex = 46;
            this.mLabTotalInventoryDuration.Text = "累计运行的时间(毫秒):";
            // 
            // mLabSpeed
            // 
            this.mLabSpeed.AutoSize = true;
            this.mLabSpeed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabSpeed.ForeColor = System.Drawing.Color.Black;
            this.mLabSpeed.Location = new System.Drawing.Point(504, 0);
            this.mLabSpeed.Name = "mLabSpeed";
            this.mLabSpeed.Size = new System.Drawing.Size(120, 17);
            this.mLabSpeed.TabIndex = 45;
            this.mLabSpeed.Text = "命令识别速度(个/秒):";
            // 
            // mLabCommandDuration
            // 
            this.mLabCommandDuration.AutoSize = true;
            this.mLabCommandDuration.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabCommandDuration.ForeColor = System.Drawing.Color.Black;
            this.mLabCommandDuration.Location = new System.Drawing.Point(504, 90);
            this.mLabCommandDuration.Name = "mLabCommandDuration";
            this.mLabCommandDuration.Size = new System.Drawing.Size(115, 17);
            this.mLabCommandDuration.TabIndex = 44;
            this.mLabCommandDuration.Text = "命令执行时间(毫秒):";
            // 
            // mLabTotalTagComm
            // 
            this.mLabTotalTagComm.AutoSize = true;
            this.mLabTotalTagComm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabTotalTagComm.ForeColor = System.Drawing.Color.Black;
            this.mLabTotalTagComm.Location = new System.Drawing.Point(708, 24);
            this.mLabTotalTagComm.Name = "mLabTotalTagComm";
            this.mLabTotalTagComm.Size = new System.Drawing.Size(103, 17);
            this.mLabTotalTagComm.TabIndex = 43;
            this.mLabTotalTagComm.Text = "累计返回数据(条):";
            // 
            // mLabInventoriedQuality
            // 
            this.mLabInventoriedQuality.AutoSize = true;
            this.mLabInventoriedQuality.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabInventoriedQuality.ForeColor = System.Drawing.Color.Black;
            this.mLabInventoriedQuality.Location = new System.Drawing.Point(40, 6);
            this.mLabInventoriedQuality.Name = "mLabInventoriedQuality";
            this.mLabInventoriedQuality.Size = new System.Drawing.Size(139, 17);
            this.mLabInventoriedQuality.TabIndex = 42;
            this.mLabInventoriedQuality.Text = "已盘存的标签总数量(个):";
            // 
            // mLedInventoriedQuality
            // 
            this.mLedInventoriedQuality.BackColor = System.Drawing.Color.Transparent;
            this.mLedInventoriedQuality.BackColor_1 = System.Drawing.Color.Transparent;
            this.mLedInventoriedQuality.BackColor_2 = System.Drawing.Color.DarkRed;
            this.mLedInventoriedQuality.BevelRate = 0.1F;
            this.mLedInventoriedQuality.BorderColor = System.Drawing.Color.Lavender;
            this.mLedInventoriedQuality.BorderWidth = 3;
            this.mLedInventoriedQuality.FadedColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.mLedInventoriedQuality.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.mLedInventoriedQuality.ForeColor = System.Drawing.Color.Snow;
            this.mLedInventoriedQuality.HighlightOpaque = ((byte)(20));
            this.mLedInventoriedQuality.Location = new System.Drawing.Point(30, 29);
            this.mLedInventoriedQuality.Name = "mLedInventoriedQuality";
            this.mLedInventoriedQuality.RoundCorner = true;
            this.mLedInventoriedQuality.SegmentIntervalRatio = 50;
            this.mLedInventoriedQuality.ShowHighlight = true;
            this.mLedInventoriedQuality.Size = new System.Drawing.Size(435, 141);
            this.mLedInventoriedQuality.TabIndex = 41;
            this.mLedInventoriedQuality.Text = "0";
            this.mLedInventoriedQuality.TextAlignment = LxControl.LxLedControl.Alignment.Center;
            this.mLedInventoriedQuality.TotalCharCount = 6;
            // 
            // mListView
            // 
            this.mListView.BackColor = System.Drawing.Color.White;
            this.mListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader49,
            this.columnHeader50,
            this.columnHeader52,
            this.mColAntID,
            this.columnHeader54,
            this.mColReadCount,
            this.mColFrequency});
            this.mListView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mListView.ForeColor = System.Drawing.Color.Black;
            this.mListView.GridLines = true;
            this.mListView.Location = new System.Drawing.Point(4, 337);
            this.mListView.Name = "mListView";
            this.mListView.Size = new System.Drawing.Size(1026, 215);
            this.mListView.TabIndex = 57;
            this.mListView.UseCompatibleStateImageBehavior = false;
            this.mListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader49
            // 
            this.columnHeader49.Text = "NO.";
            this.columnHeader49.Width = 56;
            // 
            // columnHeader50
            // 
            this.columnHeader50.Text = "PC";
            this.columnHeader50.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader50.Width = 64;
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "EPC";
            this.columnHeader52.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader52.Width = 492;
            // 
            // mColAntID
            // 
            this.mColAntID.Text = "天线号";
            this.mColAntID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mColAntID.Width = 95;
            // 
            // columnHeader54
            // 
            this.columnHeader54.Text = "RSSI";
            this.columnHeader54.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader54.Width = 71;
            // 
            // mColReadCount
            // 
            this.mColReadCount.Text = "读取次数";
            this.mColReadCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mColReadCount.Width = 113;
            // 
            // mColFrequency
            // 
            this.mColFrequency.Text = "载波频率";
            this.mColFrequency.Width = 99;
            // 
            // TcpAssistantForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1036, 692);
            this.Controls.Add(this.mListView);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.mGroupTcpClientParameters);
            this.Controls.Add(this.mGroupTcpServerParameters);
            this.Controls.Add(this.mGroupDataLogcat);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TcpAssistantForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TcpAssistantForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TcpAssistantForm_FormClosing);
            this.Load += new System.EventHandler(this.TcpAssistantForm_Load);
            this.mGroupDataLogcat.ResumeLayout(false);
            this.mGroupTcpServerParameters.ResumeLayout(false);
            this.mGroupTcpServerParameters.PerformLayout();
            this.mGroupTcpClientParameters.ResumeLayout(false);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led_ReConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedTotalTagComm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedTotalInventoryDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedCommandDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedInventoriedQuality)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private CCWin.SkinControl.SkinGroupBox mGroupDataLogcat;
        private System.Windows.Forms.RichTextBox mTextShowData;
        private CCWin.SkinControl.SkinGroupBox mGroupTcpServerParameters;
        private System.Windows.Forms.ComboBox cb_TCP_ip;
        private System.Windows.Forms.TextBox mTextServerPort;
        private System.Windows.Forms.Label mLabIpPort;
        private System.Windows.Forms.Label mLabIpAddress;
        private CCWin.SkinControl.SkinGroupBox mGroupTcpClientParameters;
        private CCWin.SkinControl.SkinButton mBtnConnect;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private LxLedControl mLedTotalTagComm;
        private LxLedControl mLedTotalInventoryDuration;
        private LxLedControl mLedSpeed;
        private LxLedControl mLedCommandDuration;
        private System.Windows.Forms.Label mLabTotalInventoryDuration;
        private System.Windows.Forms.Label mLabSpeed;
        private System.Windows.Forms.Label mLabCommandDuration;
        private System.Windows.Forms.Label mLabTotalTagComm;
        private System.Windows.Forms.Label mLabInventoriedQuality;
        private LxLedControl mLedInventoriedQuality;
        /// <summary>
        /// The tag list. Columns in order: NO., PC, EPC, antenna, RSSI, read count and frequency.
        /// InventoryBean.col 5 points at the read-count column.
        /// </summary>
        private DoubleBufferListView mListView;
        private System.Windows.Forms.ColumnHeader columnHeader49;
        private System.Windows.Forms.ColumnHeader columnHeader50;
        private System.Windows.Forms.ColumnHeader columnHeader52;
        private System.Windows.Forms.ColumnHeader mColAntID;
        private System.Windows.Forms.ColumnHeader columnHeader54;
        private System.Windows.Forms.ColumnHeader mColReadCount;
        private System.Windows.Forms.ColumnHeader mColFrequency;
        private System.Windows.Forms.Label mLabBtnRefresh;
        /// <summary>
        /// Shows reConnectCount, written through ShowMessage code 7.
        /// </summary>
        private LxLedControl led_ReConnect;
        private System.Windows.Forms.Label lab_reConnect;
        private CCWin.SkinControl.SkinButton btn_GetIP;
        #endregion
    }
}
