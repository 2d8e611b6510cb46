/*
 * Tests tag reading into the list, the card number display formats, clearing the list, and the
 * Read/Write tab. Each test first picks the tags the reader will report with MainWindow.UseTags,
 * then opens the window and connects over USB. xUnit creates and disposes the class for every
 * test, and Dispose clears the UHF_STANDIN_TAGS environment variable. ReadTags clicks the read
 * button and waits until the read has finished. Row returns a list row's cell texts, or five nulls
 * when the row does not exist. The card number conversions are also called directly by reflection
 * with fixed inputs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// Reading tags into the list, its display formats and clearing, and the Read/Write tab,
    /// through the main window and the tags of the reader stand-in.
    /// </summary>
    [Collection("UI")]
    public class TagTests : IDisposable
    {
        public void Dispose()
        {
            // Setting null removes the variable from this process.
            Environment.SetEnvironmentVariable("UHF_STANDIN_TAGS", null);
        }

        [Fact]
        public void ReadTagsListsEachTagAndCountsEveryRead()
        {
            // Three tags are used, and the third has only 8 bytes.
            MainWindow.UseTags("000102030405060708090A0B", "E2000017221101441890ABCD", "1122334455667788");
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                ReadTags(host, "Success!");
                // The columns are the row number, the card number, the read count, the EPC length
                // in bytes and the EPC data.
                Assert.Equal(new[] { "1", "592395", "1", "12", "1218426182456967898401291" }, Row(host, 0));
                Assert.Equal("2", Row(host, 1)[0]);
                // The 8-byte EPC ends before start byte 9 and its 3 bytes, in either output.
                Assert.Equal("epc error", Row(host, 2)[1]);
                // RS485 output is chosen and the tags are read again. Each count rises to 2, and
                // the short tag still shows epc error.
                host.Check("rb_485");
                ReadTags(host, "Success!");
                Assert.Equal("2", Row(host, 0)[2]);
                Assert.Equal("epc error", Row(host, 2)[1]);

                // A second click while the read runs starts no second read.
                host.MouseUp("mBtnReadTag");
                ReadTags(host, "Success!");
                // The pause gives a second read time to run if one had started. A count of 3 shows
                // that the two clicks made only one read.
                System.Threading.Thread.Sleep(500);
                Assert.Equal("3", Row(host, 0)[2]);

                // With no tags, the read finishes with "No tag!".
                MainWindow.UseTags();
                ReadTags(host, "No tag!");
            }
        }

        [Fact]
        public void EachDisplayFormatChangesTheShownCardNumber()
        {
            MainWindow.UseTags("000102030405060708090A0B");
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                // Dec and Hex first show the Wiegand output: the 4 bytes from byte 8, i.e. 08 09
                // 0A 0B. Once 485 is chosen, Dec shows the RS485 output, the 5 inverted bytes from
                // byte 7, in decimal.
                host.Select("mComWgMode", 1);
                host.Select("mComStartBytes", 8);
                host.SetText("mComRS485OutputLength", "5");
                host.Select("mComRS485StartByte", 7);
                host.Check("mRBtnRS485InvertedOutput");
                string[] expected = { "134810123", "08 09 0A 0B", "0B 0A 09 08 07", "47413004295" };
                string[] radios = { "rb_Dec", "rb_Hex", "rb_485", "rb_Dec" };
                for (int i = 0; i < radios.Length; i++)
                {
                    host.Check(radios[i]);
                    ReadTags(host, "Success!");
                    Assert.Equal(expected[i], Row(host, 0)[1]);
                }
            }
        }

        [Fact]
        public void DeleteRecordClearsTheListAfterTheConfirmation()
        {
            MainWindow.UseTags("00000000000000000000D00D");
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                ReadTags(host, "Success!");
                ReadTags(host, "Success!");
                Assert.Equal("2", Row(host, 0)[2]);
                // The list clears only on an OK answer. The box texts go into the failure message
                // if it does not clear.
                ClickAndAnswerOk(host, "mRBtnDeleteRecord");
                ListView list = host.Get<ListView>("mListView");
                Assert.True(host.WaitFor(() => list.Items.Count == 0), string.Join("|", host.BoxTexts));
                // After the list is cleared, a new read counts from 1 again.
                ReadTags(host, "Success!");
                Assert.Equal("1", Row(host, 0)[2]);
            }
        }

        [Theory]
        [InlineData(0, 12, "01 02 03 04 05 06 07 08 09 0A 0B 0C")]
        [InlineData(2, 14, "11 01 02 03 04 05 06 07 08 09 0A 0B 0C 99")]
        public void TheEpcIsTrimmedByModuleType(byte moduleType, int length, string data)
        {
            // Module type 0 shows the 12 middle bytes. Module type 2 keeps 14 bytes, including the
            // 11 before them and the 99 after them.
            MainWindow.UseTags("300011" + "0102030405060708090A0B0C" + "99");
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                object bean = host.Get<object>("mReadUHFConfigerBean");
                // The bean is reached as an object, so moduleType is set by reflection, and it is
                // set before the read.
                bean.GetType().GetField("moduleType").SetValue(bean, moduleType);
                host.Check("rb_Hex");
                ReadTags(host, "Success!");
                Assert.Equal(length.ToString(), Row(host, 0)[3]);
                Assert.Equal(data, Row(host, 0)[4]);
            }
        }

        [Theory]
        [InlineData("EpcToString_WG", "000102030405060708090A0B", 0, 9, true, 1, "0B 0A 09")]
        [InlineData("EpcToString_WG", "000102030405060708090A0B", 1, 0, true, 0, "50462976")]
        [InlineData("EpcToString_WG", "000102030405060708090A0B", 2, 5, false, 1, "05 06 07 08 09 0A 0B")]
        [InlineData("EpcToString_RS485", "000102030405060708090A0B", 12, 0, false, 1, "00 01 02 03 04 05 06 07 08 09 0A 0B")]
        [InlineData("EpcToString_RS485", "000102030405060708090A0B", 5, 7, true, 0, "47413004295")]
        [InlineData("EpcToString_RS485", "FFEEDD0102030405060708", 3, 0, false, 0, "16772829")]
        [InlineData("EpcToString_RS485", "0001020304050607", 12, 0, false, 0, "epc error")]
        public void CardNumberFollowsTheOutputSettings(string method, string epc, int lengthOrMode, int startByte, bool inverted, byte mode, string expected)
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                // The private conversion is called with each case's length or mode, start byte,
                // inverted order and output mode.
                MethodInfo info = typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
                // Turns the hex string into bytes, two characters per byte.
                byte[] bytes = Enumerable.Range(0, epc.Length / 2).Select(i => Convert.ToByte(epc.Substring(i * 2, 2), 16)).ToArray();
                Assert.Equal(expected, host.Ui(() => (string)info.Invoke(host.Form, new object[] { bytes, lengthOrMode, startByte, inverted, mode })));
            }
        }

        [Fact]
        public void ReadWriteTabWritesEpcAndUserAndReadsTid()
        {
            // The tag's EPC, TID and user memory are separated by spaces, as the reads below
            // expect them.
            MainWindow.UseTags("E20000112233445566770001 E2801160600002050000ABCD 00112233445566778899AABBCCDDEEFF");
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                host.SetText("txt_Write_Epc", "112233445566778899AABBCC");
                host.Click("btn_Write_Epc");
                host.WaitStatus("Write：Successful operation");
                host.Click("btn_Read_Epc");
                Assert.True(host.WaitFor(() => host.Text("txt_Read_Epc") == "112233445566778899AABBCC"));

                // Offset index 1 with length index 1 writes four bytes after the first two.
                // Reading from offset 0 with length index 3 shows them between the unchanged 0011
                // and 6677.
                host.Select("cb_RW_USER_Offset", 1);
                host.Select("cb_RW_USER_Len", 1);
                host.SetText("txt_Write_User", "A1B2C3D4");
                host.Click("btn_Write_User");
                host.WaitStatus("Write：Successful operation");
                host.Select("cb_RW_USER_Offset", 0);
                host.Select("cb_RW_USER_Len", 3);
                host.Click("btn_Read_User");
                Assert.True(host.WaitFor(() => host.Text("txt_Read_User") == "0011A1B2C3D46677"));

                host.Click("btn_Read_Tid");
                Assert.True(host.WaitFor(() => host.Text("txt_Read_Tid") == "E2801160600002050000ABCD"));
            }
        }

        [Fact]
        public void TagAccessNeedsAValidAndRightPassword()
        {
            MainWindow.UseTags("E20000112233445566770002 E2801160600002050000ABCE - 12345678");
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                // Seven digits fail the key's format check. Eight zeros pass it but the tag
                // refuses them. Only 12345678 reads the TID.
                host.SetText("txt_Tag_Pwd", "1234567");
                host.Click("btn_Read_Tid");
                host.WaitStatus("Tag access key：Invalid format");
                host.SetText("txt_Tag_Pwd", "00000000");
                host.Click("btn_Read_Tid");
                host.WaitStatus("Read：Failed to operate");
                host.SetText("txt_Tag_Pwd", "12345678");
                host.Click("btn_Read_Tid");
                host.WaitStatus("Read：Successful operation");
            }
        }

        /// <summary>Reads tags and waits until the read thread has finished and shows its result.</summary>
        private static void ReadTags(UiHost<Form1> host, string status)
        {
            // The wait ends when the status label is no longer a single space and the private
            // mIsReadding flag is false. A timeout is not asserted itself, so it surfaces as a
            // wrong status.
            Label label = host.Get<Label>("mLabStatus");
            host.MouseUp("mBtnReadTag");
            host.WaitFor(() => label.Text != " " && !host.Get<bool>("mIsReadding"));
            Assert.Equal(status, host.Status());
        }

        private static string[] Row(UiHost<Form1> host, int index)
        {
            ListView list = host.Get<ListView>("mListView");
            // A missing row gives five nulls, so assertions on it fail on the value rather than
            // with an index error.
            return host.Ui(() => list.Items.Count > index ? list.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray() : new string[5]);
        }

        /// <summary>
        /// Clicks the menu item and answers OK to the box it opens. The OK click is queued before the
        /// box opens, so the box's own message loop runs it before UiHost's closer can answer Cancel.
        /// </summary>
        private static void ClickAndAnswerOk(UiHost<Form1> host, string item)
        {
            ToolStripItem menu = host.Get<ToolStripItem>(item);
            host.Post(() =>
            {
                host.Form.BeginInvoke((Action)(() =>
                {
                    // The box is the first open modal form other than the window.
                    Form box = Application.OpenForms.Cast<Form>().First(f => f.Modal && f != host.Form);
                    box.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }));
                menu.PerformClick();
            });
        }
    }
}
