/*
 * Drives the main window end to end against the reader that MainWindow.Open and ConnectUsb bring
 * up. Each test opens a fresh window in a using block and connects, over USB unless it tests RS485
 * or TCP. It then clicks and fills controls by name, waits for the status line or a message box,
 * and asserts on control text. Tests that save to the reader end with a factory default, so the
 * next test sees the defaults again: power 30, WG26 and read time 2. The xUnit "UI" collection
 * keeps these tests from running in parallel with the other window tests.
 */
using System.Windows.Forms;
using MI610ThirdEdition.Bean;
using MI610ThirdEdition.Configer;
using MI610ThirdEdition.Helper;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// Connecting to the reader, reading, saving and restoring its configuration, through the
    /// main window and the reader stand-in.
    /// </summary>
    [Collection("UI")]
    public class ReaderTests
    {
        [Fact]
        public void ConnectOverUsbShowsTheReadersConfiguration()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                // The asserted texts are the reader's defaults. The enabled disconnect, change-key
                // and user-key controls show that the window has switched to its connected state.
                host.ConnectUsb();
                Assert.Equal("V1.05", host.Text("mLabFirVersion"));
                Assert.Equal("30", host.Text("mComPower"));
                Assert.Equal("WG26", host.Text("mComWgMode"));
                Assert.Equal("27001", host.Text("txt_sys_port"));
                Assert.True(host.Ui(() => host.Get<Button>("btn_disConnect").Enabled));
                Assert.True(host.Ui(() => host.Get<Button>("btn_changeKey").Enabled));
                Assert.True(host.Ui(() => host.Get<GroupBox>("gp_userKey").Enabled));
            }
        }

        [Fact]
        public void ConnectChecksTheAccountAndThePassword()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                // An empty account is caught by the connect handler, and its message appears on
                // the status line rather than in a box.
                host.SetText("txt_account", "");
                host.Click("btn_connect");
                host.WaitStatus("Account：Can not be empty");

                host.SetText("txt_account", "admin");
                // A filled account with a wrong password passes the empty check and fails at login
                // instead, with a different status text.
                host.SetText("txt_pwd", "wrong");
                host.Click("btn_connect");
                host.WaitStatus("Account or password fail");
            }
        }

        [Fact]
        public void ConnectOverTcpReachesTheNetworkModuleAndFailsWhereNothingListens()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                // The network module process exists only inside this using block, so the connect
                // after the block has nothing listening on the port.
                using (new NetModuleProcess())
                {
                    // Index 2 of the connection type list selects TCP, which is why the TCP
                    // address and port fields are the ones filled next.
                    host.Select("cb_connect_type", 2);
                    host.SetText("txt_account", "admin");
                    host.SetText("txt_pwd", "admin");
                    host.SetText("cb_TCP_ip", "127.0.0.1");
                    host.SetText("txt_TCP_port", "27001");
                    host.Click("btn_connect");
                    host.WaitStatus("Connect Successful!");
                    host.Click("btn_disConnect");
                    host.WaitStatus("Disconnected!");
                }
                host.Click("btn_connect");
                host.WaitBox("Connection Fail!");
            }
        }

        [Fact]
        public void ConnectOverRs485OnTheListedPortLogsIn()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                // The RS485 port list is already filled when the window opens, before any connect
                // or type change.
                Assert.Equal("USB Serial Port (COM3)", host.Text("cb_rs485_port"));
                // Index 1 selects RS485. No port is picked, so the connect uses the listed COM3
                // entry.
                host.Select("cb_connect_type", 1);
                host.SetText("txt_account", "admin");
                host.SetText("txt_pwd", "admin");
                host.Click("btn_connect");
                host.WaitStatus("Connect Successful!");
                Assert.Equal("V1.05", host.Text("mLabFirVersion"));
            }
        }

        [Fact]
        public void ReadAgainAndDisconnect()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                // A second read on an already open connection reports the same status as any read.
                host.Click("mBtnReadConfiger");
                host.WaitStatus("Read Configuration OK!");
                host.Click("btn_disConnect");
                host.WaitStatus("Disconnected!");
                // After disconnecting, the connect button is enabled again, the reverse of the
                // checks in the first test.
                Assert.True(host.Ui(() => host.Get<Button>("btn_connect").Enabled));
            }
        }

        [Fact]
        public void SavedChangesAreReadBackAndFactoryDefaultRestoresThem()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                // Power is set through Text, not by index, because the list's items come from the
                // reader's hardware (19 to 30, see the last test).
                host.Ui(() => host.Get<ComboBox>("mComPower").Text = "24");
                host.Check("mRBtnReadByTrigger");
                host.SetText("mTextReadTime", "7");
                // Index 1 of the Wiegand list reads back below as WG34.
                host.Select("mComWgMode", 1);
                host.Check("mRBtnInvertedOutput");
                host.Select("mComLEDReadCardStatus", 2);
                host.Select("cb_AIO_readArea", 1);
                host.SetText("txt_time", "9");
                host.SetText("txt_sys_ServerPort", "2100");
                // One save sends every field at once. All of them are then checked after a fresh
                // read.
                host.Click("mBtnSave");
                host.WaitStatus("Saved!");

                // Reading back from the reader shows that it stored each value, not only that the
                // window kept what was typed.
                host.Click("mBtnReadConfiger");
                host.WaitStatus("Read Configuration OK!");
                Assert.Equal("24", host.Text("mComPower"));
                Assert.True(host.Ui(() => host.Get<RadioButton>("mRBtnReadByTrigger").Checked));
                Assert.Equal("7", host.Text("mTextReadTime"));
                Assert.Equal("WG34", host.Text("mComWgMode"));
                Assert.True(host.Ui(() => host.Get<RadioButton>("mRBtnInvertedOutput").Checked));
                Assert.Equal(2, host.Ui(() => host.Get<ComboBox>("mComLEDReadCardStatus").SelectedIndex));
                Assert.Equal(1, host.Ui(() => host.Get<ComboBox>("cb_AIO_readArea").SelectedIndex));
                Assert.Equal("9", host.Text("txt_time"));
                Assert.Equal("2100", host.Text("txt_sys_ServerPort"));

                // After the factory default, the fields are read again so they show what the
                // reader now holds: the same defaults the first test sees on connect.
                host.Click("mBtnFactoryDefault");
                host.WaitStatus("Factory Default Success!");
                host.Click("mBtnReadConfiger");
                host.WaitStatus("Read Configuration OK!");
                Assert.Equal("30", host.Text("mComPower"));
                Assert.Equal("2", host.Text("mTextReadTime"));
                Assert.Equal("WG26", host.Text("mComWgMode"));
                Assert.Equal("3", host.Text("txt_time"));
            }
        }

        [Fact]
        public void SaveRejectsABadOutputTimeAndSendsNothing()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                // Read time 8 with output time 1 fails the save's output time check. The read time
                // is valid on its own.
                host.SetText("mTextReadTime", "8");
                host.SetText("mTextOputTime", "1");
                host.Click("mBtnSave");
                host.WaitBox("Output Time Parameter Error!");
                // The read time reading back as the default 2 shows that the rejected save sent
                // nothing, not even its valid fields.
                host.Click("mBtnReadConfiger");
                host.WaitStatus("Read Configuration OK!");
                Assert.Equal("2", host.Text("mTextReadTime"));
            }
        }

        [Fact]
        public void SavingANewWorkModeAsksForAReconnect()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                // Saving a changed work mode ends the connection: a box asks for a reconnect, the
                // status shows disconnected, and the tab control returns to its first tab.
                host.Select("cb_AIO_workMode", 1);
                host.Click("mBtnSave");
                host.WaitBox("need to reconnect");
                host.WaitStatus("Disconnected!");
                Assert.True(host.WaitFor(() => host.Get<TabControl>("mTab").SelectedIndex == 0));

                host.ConnectUsb();
                // The work mode chosen before the forced disconnect survives the reconnect, so the
                // reader stored it.
                Assert.Equal(1, host.Ui(() => host.Get<ComboBox>("cb_AIO_workMode").SelectedIndex));
                // In this work mode a factory default also ends the connection and sends the
                // window back to the first tab.
                host.Click("mBtnFactoryDefault");
                host.WaitStatus("Disconnected!");
                Assert.True(host.WaitFor(() => host.Get<TabControl>("mTab").SelectedIndex == 0));
            }
        }
    

        [Fact]
        public void PowerAndFrequencyListsFollowTheReadersHardwareAndBand()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                ComboBox power = host.Get<ComboBox>("mComPower");
                // The first and last power items, 19 and 30, are filled from the connected
                // reader's hardware.
                Assert.Equal("19", host.Ui(() => power.Items[0].ToString()));
                Assert.Equal("30", host.Ui(() => power.Items[power.Items.Count - 1].ToString()));

                // The 902 MHz band the reader holds: a saved range is read back.
                host.Select("mComStartFreq", 2);
                // In the reader's band, start index 2 and end index 6 read back as 903000 and
                // 905000.
                host.Select("mComEndFreq", 6);
                host.Click("mBtnSave");
                host.WaitStatus("Saved!");
                host.Click("mBtnReadConfiger");
                host.WaitStatus("Read Configuration OK!");
                Assert.Equal("903000", host.Text("mComStartFreq"));
                Assert.Equal("905000", host.Text("mComEndFreq"));

                // The 865 MHz band of Europe, as a settings file brings it in: channels 1 to 5
                // show as 865500 to 867000 and go out again as the same channels.
                ReaderSettings settings = host.Ui(() => (ReaderSettings)host.CallResult("GetCurrentSystemSettings"));
                // The settings are taken from the window, changed as an imported file would carry
                // them, and passed back. The channel numbers therefore go through the same
                // conversion as an import.
                settings.Area = ProtocoHelper.READ_AREA_M610_EUROPE.ToString();
                settings.FreqSpace = "2";
                settings.StartFreq = "1";
                settings.FreqQuality = "5";
                host.Ui(() => host.CallResult("SetCurrentSystemSettings", settings));
                // The window shows frequencies while the settings object holds channel numbers.
                // Channels 1 to 5 become 865500 to 867000, and reading the settings again gives
                // back 1 and 5.
                Assert.Equal("865500", host.Text("mComStartFreq"));
                Assert.Equal("867000", host.Text("mComEndFreq"));
                ReaderSettings again = host.Ui(() => (ReaderSettings)host.CallResult("GetCurrentSystemSettings"));
                Assert.Equal("1", again.StartFreq);
                Assert.Equal("5", again.FreqQuality);

                // A module of another type that reports reader type 2 and channels 2 to 5, which
                // the stand-in cannot be: its start and end channels are selected as stored.
                UHFConfigerBean bean = host.Get<UHFConfigerBean>("mReadUHFConfigerBean");
                // The bean's fields are set and ShowReaderFrequency is called on the UI thread,
                // without the reader, so the lists are built only from these values.
                host.Ui(() =>
                {
                    bean.moduleType = 0;
                    bean.readerType = 2;
                    bean.startFreq = 2;
                    bean.freqQuality = 5;
                    host.CallResult("ShowReaderFrequency");
                });
                // For this module and reader type the entries pair the channel number with its
                // frequency. The entries for channels 2 and 5 are the ones selected.
                Assert.Equal("02--920375", host.Text("mComStartFreq"));
                Assert.Equal("05--921125", host.Text("mComEndFreq"));

                // Reconnecting reads the reader's real configuration again before the factory
                // default clears the saved range 903000 to 905000.
                host.Click("btn_disConnect");
                host.WaitStatus("Disconnected!");
                host.ConnectUsb();
                host.Click("mBtnFactoryDefault");
                host.WaitStatus("Factory Default Success!");
            }
        }
    }
}
