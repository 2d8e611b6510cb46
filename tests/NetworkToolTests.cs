/*
 * Drives the main window, the TCP assistant and the serial assistant through UiHost against real
 * loopback sockets, and calls the native TCP-mode frame parser directly. Each network test uses
 * its own TCP port, so Established never counts another test's connections. Established reads the
 * operating system's TCP table, and Until polls a condition for up to 15 s. Frame and TagFrame
 * build the byte frames that the parser tests and the raw-socket test send. Parse runs bytes
 * through ProtocoHelper into a native buffer of ten entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using MI610ThirdEdition.FormUI;
using MI610ThirdEdition.Helper;
using MI610ThirdEdition.Util;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// Finding readers by UDP, the TCP assistant's live inventory, the serial-port assistant and
    /// the TCP-mode frame parser, against the network-module stand-in on loopback.
    /// </summary>
    [Collection("UI")]
    public class NetworkToolTests
    {
        [Fact]
        public void FindIpFillsAddressAndPortStopsAndTheFoundAddressConnects()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            using (new NetModuleProcess(27011))
            {
                Button find = host.Get<Button>("btn_GetIP");
                host.Select("cb_connect_type", 2);
                // Both boxes are emptied first, so the next wait only passes if the search itself
                // filled them.
                host.SetText("cb_TCP_ip", "");
                host.SetText("txt_TCP_port", "");
                // The list returned here is asserted empty only after both searches have run.
                List<string> offUi = host.OffUiThread("cb_TCP_ip", "txt_TCP_port", "btn_GetIP");
                host.Click("btn_GetIP");
                Assert.True(host.WaitFor(() => host.Text("cb_TCP_ip") == "127.0.0.1" && host.Text("txt_TCP_port") == "27011"));
                // Left alone, the search ends after 10 s.
                Assert.True(host.WaitFor(() => find.Enabled && find.Text == "Search Device IP", 30000));
                host.WaitStatus("Stop");

                // The first search's receive thread may still be writing its "Stop", so the
                // status is read in the same turn of the UI thread as the click. The stop click
                // waits until the new search has found the address again.
                host.SetText("cb_TCP_ip", "");
                Assert.Equal("Searching...", host.Ui(() => { find.PerformClick(); return host.Status(); }));
                Assert.True(host.WaitFor(() => host.Text("cb_TCP_ip") == "127.0.0.1"));
                // This second click stops the running search, and the button must come back within
                // 5 s rather than after the 10 s timeout.
                host.Click("btn_GetIP");
                Assert.True(host.WaitFor(() => find.Enabled && find.Text == "Search Device IP", 5000));
                Assert.Empty(offUi);

                // The connection uses the address and port the search just found.
                host.SetText("txt_account", "admin");
                host.SetText("txt_pwd", "admin");
                host.Click("btn_connect");
                host.WaitStatus("Connect Successful!");
                host.Click("btn_disConnect");
                host.WaitStatus("Disconnected!");
            }
        }

        [Fact]
        public void TcpAssistantListsTheTagsRefreshesFindsAndDisconnects()
        {
            MainWindow.UseTags("E2000017221101441890ABCD", "300833B2DDD9014000000001");
            using (new NetModuleProcess(27012))
            using (UiHost<TcpAssistantForm> host = Assistant("127.0.0.1", "27012"))
            {
                ListView list = host.Field<ListView>("mListView");
                Assert.True(host.WaitFor(() => list.Items.Count == 2));
                // The third column shows each EPC as space-separated hex bytes, in the order given
                // to UseTags.
                Assert.Equal(new[] { "E2 00 00 17 22 11 01 44 18 90 AB CD", "30 08 33 B2 DD D9 01 40 00 00 00 01" },
                    host.Ui(() => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray()));
                Assert.Equal("2", host.Text("mLedInventoriedQuality"));
                Assert.True(uint.Parse(host.Text("mLedCommandDuration")) < 60000);
                // The log holds the raw frame as TagFrame would build it: AA, address FF, command
                // E1, length 00 0E (14 = type byte, length byte and 12 EPC bytes), type 01, epcLen
                // 0C.
                Assert.Contains("AA FF E1 00 0E 01 0C E2 00 00 17 22 11 01 44 18 90 AB CD", host.Text("mTextShowData"));
                // Three unanswered heartbeats (3 s apart) would reconnect and count it.
                Assert.True(host.WaitFor(() => uint.Parse(host.Text("mLedTotalInventoryDuration")) > 11000, 30000));
                // Zero reconnects shows the heartbeats were answered for the whole 11 s.
                Assert.Equal("0", host.Text("led_ReConnect"));
                Assert.True(int.Parse(host.Text("mLedTotalTagComm")) >= 20);

                // The refresh handler is private, so it is invoked through reflection with a null
                // sender and null args. The counters are read in the same UI-thread call, so a tag
                // arriving in between cannot raise them before they are checked.
                string[] reset = host.Ui(() =>
                {
                    typeof(TcpAssistantForm).GetMethod("mLabBtnRefresh_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host.Form, new object[] { null, null });
                    return new[] { host.Text("mLedInventoriedQuality"), host.Text("mLedTotalTagComm"), list.Items.Count.ToString() };
                });
                Assert.Equal(new[] { "0", "0", "0" }, reset);

                host.Click("btn_GetIP");
                ComboBox ips = host.Field<ComboBox>("cb_TCP_ip");
                // The UDP search must find exactly one address, the loopback one.
                Assert.True(host.WaitFor(() => ips.Items.Count == 1 && ips.Text == "127.0.0.1"));
                Assert.True(host.WaitFor(() => host.Field<Control>("btn_GetIP").Enabled && host.Text("btn_GetIP") == "Search Device IP"));

                // While linked, the button reads "DisConnect", so this click disconnects.
                host.Click("mBtnConnect");
                Assert.True(host.WaitFor(() => host.Text("mBtnConnect") == "Connect"));
                // Both ends of the loopback connection must leave the Established state.
                Assert.True(Until(() => Established(27012) == 0));
            }
        }

        /// <summary>
        /// A reader whose frame comes in two reads, and which then closes the link while the
        /// window is busy: the heartbeat goes on meanwhile.
        /// </summary>
        [Fact]
        public void TcpAssistantJoinsASplitFrameAndOutlivesADroppedLink()
        {
            // A plain listener plays the reader here instead of the module process, so the test
            // controls exactly when each byte arrives.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 27015);
            listener.Start();
            try
            {
                using (UiHost<TcpAssistantForm> host = Assistant("127.0.0.1", "27015"))
                using (Socket reader = listener.AcceptSocket())
                {
                    byte[] frame = TagFrame(0x30, 0x08, 0x33, 0xB2);
                    // The first two bytes go out alone and the rest follows 300 ms later. The form
                    // has to keep the partial frame between reads to list the tag.
                    reader.Send(frame, 2, SocketFlags.None);
                    System.Threading.Thread.Sleep(300);
                    reader.Send(frame, 2, frame.Length - 2, SocketFlags.None);
                    ListView list = host.Field<ListView>("mListView");
                    Assert.True(host.WaitFor(() => list.Items.Count == 1));
                    Assert.Equal("DisConnect", host.Text("mBtnConnect"));

                    // The UI thread is blocked for 4 s, longer than the 3 s heartbeat interval,
                    // while the reader closes its socket. The button must still return to
                    // "Connect" afterwards.
                    host.Post(() => System.Threading.Thread.Sleep(4000));
                    reader.Close();
                    Assert.True(host.WaitFor(() => host.Text("mBtnConnect") == "Connect"));
                }
            }
            finally
            {
                // Stopping the listener in finally frees port 27015 even when an assertion fails.
                listener.Stop();
            }
        }

        [Fact]
        public void TcpAssistantFailsOnAMalformedIpAndOnAPortWhereNothingListens()
        {
            // "127.0.0" has only three parts, so the first connect fails with one message box.
            using (UiHost<TcpAssistantForm> host = Assistant("127.0.0", "27013"))
            {
                Assert.True(host.WaitFor(() => host.BoxTexts.Count == 1));
                // With a valid address but nothing listening on 27013, the second attempt must
                // fail the same way.
                host.Ui(() => host.Field<Control>("cb_TCP_ip").Text = "127.0.0.1");
                host.Click("mBtnConnect");
                Assert.True(host.WaitFor(() => host.BoxTexts.Count == 2));
                Assert.Equal(new[] { "Connection Fail!", "Connection Fail!" }, host.BoxTexts);
                Assert.Equal("Connect", host.Text("mBtnConnect"));
            }
        }

        [Fact]
        public void ClosingTheTcpAssistantClosesItsConnection()
        {
            using (new NetModuleProcess(27014))
            {
                // The host is disposed explicitly rather than with using, so the connection count
                // can be checked after the form closes.
                UiHost<TcpAssistantForm> host = Assistant("127.0.0.1", "27014");
                // One loopback connection appears twice in the table (once at the server end, once
                // at the client end), hence 2.
                Assert.True(host.WaitFor(() => host.Text("mBtnConnect") == "DisConnect" && Established(27014) == 2));
                host.Dispose();
                Assert.True(Until(() => Established(27014) == 0));
            }
        }

        /// <summary>
        /// Another program holding reply port 60000: each search stops with "Stop" and the next
        /// click searches again.
        /// </summary>
        [Fact]
        public void ABusyReplyPortStopsTheSearchAndTheNextClickSearchesAgain()
        {
            // The exclusive bind on 60000 makes the form's own bind on that port fail. Each search
            // must then stop and leave the button usable.
            using (Socket hold = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp) { ExclusiveAddressUse = true })
            {
                hold.Bind(new IPEndPoint(IPAddress.Any, 60000));
                using (UiHost<Form1> host = MainWindow.Open())
                {
                    host.Select("cb_connect_type", 2);
                    for (int i = 0; i < 2; i++)
                    {
                        // The status is cleared each round, so the previous round's "Stop" cannot
                        // satisfy the wait.
                        host.SetText("mLabStatus", "");
                        host.Click("btn_GetIP");
                        host.WaitStatus("Stop");
                        Assert.True(host.WaitFor(() => host.Get<Button>("btn_GetIP").Enabled && host.Text("btn_GetIP") == "Search Device IP"));
                    }
                }
                using (UiHost<TcpAssistantForm> host = new UiHost<TcpAssistantForm>(() => new TcpAssistantForm()))
                {
                    for (int i = 1; i <= 2; i++)
                    {
                        host.Click("btn_GetIP");
                        // The log keeps earlier lines, so after the i-th click exactly i "# Stop"
                        // lines are expected.
                        Assert.True(host.WaitFor(() => host.Text("mTextShowData").Split('\n').Count(l => l.Trim() == "# Stop") == i));
                        Assert.True(host.WaitFor(() => host.Field<Control>("btn_GetIP").Enabled && host.Text("btn_GetIP") == "Search Device IP"));
                    }
                }
            }
        }

        [Fact]
        public void SerialAssistantPollsTheReaderUntilTheSecondClick()
        {
            using (UiHost<SerailportAssistantForm> host = new UiHost<SerailportAssistantForm>(() => new SerailportAssistantForm()))
            {
                Assert.Equal("USB Serial Port (COM3)", host.Text("mComPort"));
                host.Click("mBtnOpenSerialport");
                // The first click opens the port. Polling must produce both a sent line and a
                // received line in the list.
                Assert.True(host.WaitFor(() => Lines(host).Any(l => l.Contains("send->")) && Lines(host).Any(l => l.Contains("recv->"))));
                host.Click("mBtnOpenSerialport");
                Assert.True(host.WaitFor(() => host.Text("mBtnOpenSerialport") == "Open Serialport"));
                // No message box may appear during open, polling or close.
                Assert.Empty(host.BoxTexts);
            }
        }

        [Fact]
        public void SerialAssistantInAutoWorkModeListsTheTagsTheReaderReads()
        {
            MainWindow.UseTags("000102030405060708090A0B");
            using (UiHost<SerailportAssistantForm> host = new UiHost<SerailportAssistantForm>(() => new SerailportAssistantForm()))
            {
                RadioButton autoWork = host.Field<RadioButton>("mRBtnAutoWork");
                // In auto work mode the reader's received line must end with the EPC bytes given
                // to UseTags.
                host.Ui(() => autoWork.Checked = true);
                host.Click("mBtnOpenSerialport");
                Assert.True(host.WaitFor(() => Lines(host).Any(l => l.EndsWith("recv-> 00 01 02 03 04 05 06 07 08 09 0A 0B"))));
                host.Click("mBtnOpenSerialport");
                Assert.True(host.WaitFor(() => host.Text("mBtnOpenSerialport") == "Open Serialport"));
            }
        }

        /// <summary>
        /// Returns the first-column text of every row in the serial assistant's log list.
        /// </summary>
        private static string[] Lines(UiHost<SerailportAssistantForm> host)
        {
            ListView list = host.Field<ListView>("mListView");
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void ParserReadsAWholeFrameAndSkipsNoiseAndOtherCommands()
        {
            // Two noise bytes come first, then a complete frame with command C9, then one tag
            // frame. Only the tag frame must produce a bean.
            byte[] bytes = new byte[] { 0x00, 0x13 }.Concat(Frame(0xC9)).Concat(TagFrame(0x30, 0x08, 0x33, 0xB2)).ToArray();
            TCP_MODE_INVENTORY_BEAN[] beans = Parse(bytes);
            Assert.Single(beans);
            Assert.Equal(1, beans[0].dataType);
            // The epc array can be longer than epcLen, so only the first epcLen bytes are
            // compared.
            Assert.Equal(new byte[] { 0x30, 0x08, 0x33, 0xB2 }, beans[0].epc.Take(beans[0].epcLen));
        }

        [Fact]
        public void ParserCompletesAFrameSplitOverTwoReads()
        {
            byte[] frame = TagFrame(0xE2, 0x00, 0x34, 0x12, 0x01, 0x02);
            // The first 7 bytes are AA FF E1 00 08 01 06, a header with no EPC, so nothing comes
            // back. The parser must keep them for the next call.
            Assert.Empty(Parse(frame.Take(7).ToArray()));
            TCP_MODE_INVENTORY_BEAN[] beans = Parse(frame.Skip(7).ToArray());
            Assert.Single(beans);
            Assert.Equal(6, beans[0].epcLen);
            Assert.Equal(0x02, beans[0].epc[5]);
        }

        [Fact]
        public void ParserDropsABrokenFrameAndReadsTheNextOne()
        {
            byte[] badCrc = TagFrame(0x11, 0x22);
            // The last three bytes are CRC low, CRC high and 55, so this byte flip breaks the CRC.
            badCrc[badCrc.Length - 3] ^= 0xFF;
            byte[] badTail = TagFrame(0x33, 0x44);
            // Overwriting the 55 tail breaks the second frame, so only the third frame is read.
            badTail[badTail.Length - 1] = 0x00;
            TCP_MODE_INVENTORY_BEAN[] beans = Parse(badCrc.Concat(badTail).Concat(TagFrame(0x55, 0x66)).ToArray());
            Assert.Single(beans);
            Assert.Equal(new byte[] { 0x55, 0x66 }, beans[0].epc.Take(beans[0].epcLen));
        }

        /// <summary>Opens the TCP assistant and clicks Connect with the address and port given.</summary>
        private static UiHost<TcpAssistantForm> Assistant(string ip, string port)
        {
            UiHost<TcpAssistantForm> host = new UiHost<TcpAssistantForm>(() => new TcpAssistantForm());
            host.Ui(() => host.Field<Control>("cb_TCP_ip").Text = ip);
            host.Ui(() => host.Field<Control>("mTextServerPort").Text = port);
            host.Click("mBtnConnect");
            return host;
        }

        /// <summary>
        /// The port is matched at either end, so a loopback connection with both ends in this
        /// process counts twice.
        /// </summary>
        private static int Established(int port)
        {
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections()
                .Count(c => c.State == TcpState.Established && (c.LocalEndPoint.Port == port || c.RemoteEndPoint.Port == port));
        }

        /// <summary>
        /// Polls every 50 ms for at most 15 s. One last check after the loop lets a condition that
        /// turns true at the deadline still pass.
        /// </summary>
        private static bool Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (DateTime.Now < end && !condition())
            {
                System.Threading.Thread.Sleep(50);
            }
            return condition();
        }

        private static TCP_MODE_INVENTORY_BEAN[] Parse(byte[] bytes)
        {
            // The native buffer holds ten beans, the same limit passed to the parser, and it is
            // freed in finally.
            IntPtr buffer = StructUtils<TCP_MODE_INVENTORY_BEAN>.GetStructToIntPtr(10);
            try
            {
                int count = 0;
                // ref bytes[0] hands the parser the start of the array, so an empty array would
                // throw before the call.
                Assert.Equal(ProtocoHelper.DEVICE_ERROR_OK, ProtocoHelper.UHFGetTcpModeInventoryBean(ref bytes[0], bytes.Length, buffer, ref count, 10));
                return StructUtils<TCP_MODE_INVENTORY_BEAN>.IntPtrToStructArray(buffer, count);
            }
            finally
            {
                StructUtils<TCP_MODE_INVENTORY_BEAN>.CloseIntPtr(buffer);
            }
        }

        /// <summary>A TCP-mode inventory push: data = 0x01 (EPC), epcLen, epc.</summary>
        private static byte[] TagFrame(params byte[] epc)
        {
            // For example, TagFrame(0x30, 0x08, 0x33, 0xB2) gives data 01 04 30 08 33 B2 and a
            // length of 00 06.
            return Frame(0xE1, new byte[] { 0x01, (byte)epc.Length }.Concat(epc).ToArray());
        }

        /// <summary>AA, addr FF, cmd, length (big-endian), data, CRC-16/ARC low and high, 55.</summary>
        private static byte[] Frame(byte cmd, params byte[] data)
        {
            // The body starts with address FF. The length is written high byte first, so any bits
            // above 16 are dropped.
            byte[] body = new byte[] { 0xFF, cmd, (byte)(data.Length >> 8), (byte)data.Length }.Concat(data).ToArray();
            // The CRC starts at 0 and uses reflected polynomial 0xA001 over address, command,
            // length and data. The AA head and 55 tail are left out.
            int crc = 0;
            foreach (byte b in body)
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            // The CRC is written low byte first, followed by the 55 tail.
            return new byte[] { 0xAA }.Concat(body).Concat(new byte[] { (byte)crc, (byte)(crc >> 8), 0x55 }).ToArray();
        }
    }
}
