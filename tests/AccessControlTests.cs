/*
 * Drives the main window Form1 through UiHost against a connected reader, and checks the
 * all-in-one jobs by the status text and message boxes they produce. Each test starts with
 * Connect, which logs in, switches the reader to all-in-one mode and logs in again; users are
 * stored directly through ProtocoHelper rather than through the UI. Jobs that open a file dialog
 * are run by setting Form1's private fields and calling its worker by reflection, and the Excel
 * files are built and read back with NPOI. The UI collection keeps xUnit from running these tests
 * in parallel with the others in that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MI610ThirdEdition.Helper;
using MI610ThirdEdition.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// The all-in-one (access control) jobs through the main window: users, open door, records,
    /// Excel import and export, restart, card key and admin account.
    /// </summary>
    [Collection("UI")]
    public class AccessControlTests : IDisposable
    {
        /// <summary>
        /// A counted job appends " : N" to this text, as in "Successful operation : 120", and the
        /// tests read N by cutting off this prefix.
        /// </summary>
        private const string OK = "Successful operation";
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder; Dispose
        /// deletes it along with every file in it.
        /// </summary>
        private readonly string mDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "aio-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>Puts the stand-in reader back in reader mode without users or records.</summary>
        public void Dispose()
        {
            // These calls go through the library, not the UI, and their results are ignored. They
            // undo the users and records the tests store and Connect's switch to all-in-one mode,
            // and they run even when a test has failed partway.
            ProtocoHelper.UHFDeleteAIOUser_ALL(0xFF);
            ProtocoHelper.UHFClearRecord(0xFF);
            ProtocoHelper.UHFSetAIOMode(0xFF, 0);
            Directory.Delete(mDir, true);
        }

        [Fact]
        public void AddDuplicateDeleteAndCountUsers()
        {
            using (UiHost<Form1> host = Connect())
            {
                host.SetText("txt_addUser", "1234");
                Press(host, "btn_addUser", OK);
                // Adding the same number a second time must report an existing user and leave the
                // count unchanged.
                Press(host, "btn_addUser", "User already exists");
                host.SetText("txt_addUser", "5678");
                Press(host, "btn_addUser", OK);
                Press(host, "btn_get_all_num", OK);
                Assert.Equal("2", host.Text("txt_all_num"));

                host.SetText("txt_deleteUser", "1234");
                Press(host, "btn_deleteUser", OK);
                // Deleting a user who is no longer stored reports failure, not success.
                Press(host, "btn_deleteUser", "Failed to operate");
                Press(host, "btn_get_all_num", OK);
                Assert.Equal("1", host.Text("txt_all_num"));

                Press(host, "btn_delete_all", OK);
                Press(host, "btn_get_all_num", OK);
                Assert.Equal("0", host.Text("txt_all_num"));
            }
        }

        [Fact]
        public void QueryUsersInBatchesOfFiftyAndWithNone()
        {
            using (UiHost<Form1> host = Connect())
            {
                List<string> offUi = host.OffUiThread("btn_queryUser", "txt_queryUser");
                host.SetText("txt_offset_queryUser", "0");
                host.SetText("txt_count_queryUser", "10");
                // With no users stored the count is 0 and the box stays empty.
                Press(host, "btn_queryUser", OK + " : 0");
                Assert.Equal("", host.Text("txt_queryUser"));

                // This stores 120 users, 1001 to 1120. Offset 10 with count 100 selects indexes 10
                // to 109, which are users 1011 to 1110, joined by the ideographic comma.
                StoreUsers(1001, 120);
                host.SetText("txt_offset_queryUser", "10");
                host.SetText("txt_count_queryUser", "100");
                Press(host, "btn_queryUser", OK + " : 100");
                Assert.Equal(Numbers(1011, 100), Split(host.Text("txt_queryUser"), '、'));

                host.SetText("txt_offset_queryUser", "100");
                host.SetText("txt_count_queryUser", "50");
                // Offset 100 asks for 50, but only indexes 100 to 119 exist, so 20 users, 1101 to
                // 1120, come back and the status says 20.
                Press(host, "btn_queryUser", OK + " : 20");
                Assert.Equal(Numbers(1101, 20), Split(host.Text("txt_queryUser"), '、'));
                // The button is disabled while the query runs, so waiting for it to come back
                // makes sure the worker has finished before the OffUiThread list is checked to be
                // empty.
                Assert.True(host.WaitFor(() => host.Get<Button>("btn_queryUser").Enabled));
                Assert.Empty(offUi);
            }
        }

        [Fact]
        public void QueryUsersStopsWhenTheReaderHasFewerUsersThanItCounted()
        {
            using (UiHost<Form1> host = Connect())
            {
                // This stores 10000 users. Delete all is pressed once the query has started, shown
                // by its button being disabled. The query must then end by itself within 60 s and
                // show users 1 to N with no gaps, where N is the count in its status.
                StoreUsers(1, 10000);
                host.SetText("txt_offset_queryUser", "0");
                host.SetText("txt_count_queryUser", "10000");
                Button query = host.Get<Button>("btn_queryUser");
                host.Click("btn_queryUser");
                Assert.True(host.WaitFor(() => !query.Enabled));
                host.Click("btn_delete_all");
                Assert.True(host.WaitFor(() => query.Enabled, 60000));
                int shown = int.Parse(host.Status().Substring((OK + " : ").Length));
                Assert.Equal(Numbers(1, shown), Split(host.Text("txt_queryUser"), '、'));
            }
        }

        [Fact]
        public void OpenDoorOpensForAStoredUserOnly()
        {
            using (UiHost<Form1> host = Connect())
            {
                StoreUsers(4321, 1);
                OpenDoor(host, "4321", 1);
                host.SetText("txt_openDoor", "4322");
                // 4322 was never stored, so the door does not open. The record count of 1 shows
                // that a refused attempt leaves no record.
                Press(host, "btn_open", "Failed to operate");
                Press(host, "btn_query_record_count", OK);
                Assert.Equal("1", host.Text("txt_query_record_count"));
            }
        }

        [Fact]
        public void RecordsAreReadInBatchesCountedAndCleared()
        {
            using (UiHost<Form1> host = Connect())
            {
                StoreUsers(4321, 1);
                OpenDoor(host, "4321", 25);
                List<string> offUi = host.OffUiThread("btn_queryLog", "txt_OpenDoorLog");
                host.SetText("txt_offset_OpenDoorLog", "0");
                host.SetText("txt_count_OpenDoorLog", "30");
                Press(host, "btn_queryLog", OK + " : 25");
                string[] lines = Split(host.Text("txt_OpenDoorLog"));
                // Each line is "uid,number". The numbers are not fixed, so the first one is read
                // and the rest must follow it one by one, for example 57, 58 and so on up to 81.
                uint first = uint.Parse(lines[0].Split(',')[1]);
                Assert.Equal(Enumerable.Range(0, 25).Select(i => "4321," + (first + i)), lines);

                host.SetText("txt_offset_OpenDoorLog", "22");
                // Offset 22 with count still at 30 leaves records 22 to 24, which is 3.
                Press(host, "btn_queryLog", OK + " : 3");
                Assert.True(host.WaitFor(() => host.Get<Button>("btn_queryLog").Enabled));
                Assert.Empty(offUi);
                Press(host, "btn_query_record_count", OK);
                Assert.Equal("25", host.Text("txt_query_record_count"));
                Press(host, "btn_clear_record", OK);
                Press(host, "btn_query_record_count", OK);
                Assert.Equal("0", host.Text("txt_query_record_count"));
            }
        }

        [Fact]
        public void ExportLogWritesTheRecordsToExcel()
        {
            using (UiHost<Form1> host = Connect())
            {
                StoreUsers(4321, 1);
                OpenDoor(host, "4321", 21);
                string path = Path.Combine(mDir, "Record.xlsx");
                Button export = host.Get<Button>("btn_exportLog");
                // The button is disabled by hand, so the assertion below shows that the worker
                // itself re-enables it and restores the Export caption.
                host.Ui(() => export.Enabled = false);
                List<string> offUi = host.OffUiThread("btn_exportLog");
                AfterDialog(host, "mPath_save", path, "mIsExportRecord", "ExportRecords");
                host.WaitStatus(OK + " : 21");
                Assert.True(host.WaitFor(() => export.Enabled && export.Text == "Export"));
                Assert.Empty(offUi);
                // The header cells are UID and Number, followed by one row per record: 21 rows,
                // all for user 4321.
                Assert.Equal(new[] { "UID" }.Concat(Enumerable.Repeat("4321", 21)), Column(path, 0));
                Assert.Equal("Number", Column(path, 1)[0]);
            }
        }

        [Fact]
        public void ImportUsersBacksUpMergesAndStopsAtABadCell()
        {
            // The import writes this backup file beside the program. A good import must leave no
            // backup, and a failing one must leave one holding the 121 users stored before it.
            string backup = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "User_Backup.xlsx";
            using (UiHost<Form1> host = Connect())
            {
                StoreUsers(7, 1);
                // This adds 120 new users, 2001 to 2120, plus 7, which is already stored. The
                // status counts 120 added, and the reader ends up with 121.
                string good = Sheet("users.xlsx", Numbers(2001, 120).Concat(new[] { "7" }).ToArray());
                AfterDialog(host, "mPath", good, "mIsImportUser", "ImportUserThread");
                host.WaitStatus(OK + " : 120");
                Press(host, "btn_get_all_num", OK);
                Assert.Equal("121", host.Text("txt_all_num"));
                Assert.False(File.Exists(backup));

                // Row 2 holds x3002, so the import stops with a box naming row 2, column 0,
                // counting the header as row 0. The count stays 121, so even 3001 in row 1 is not
                // kept.
                AfterDialog(host, "mPath", Sheet("bad.xlsx", "3001", "x3002"), "mIsImportUser", "ImportUserThread");
                host.WaitBox("第2行,第0列数据错误，需要填入数字！");
                Press(host, "btn_get_all_num", OK);
                Assert.Equal("121", host.Text("txt_all_num"));
                Assert.Equal(121, Column(backup, 0).Count - 1);
                File.Delete(backup);
            }
        }

        [Fact]
        public void ExportUsersWritesEveryUserAndRestoresTheButtonAfterAFailure()
        {
            using (UiHost<Form1> host = Connect())
            {
                string path = Path.Combine(mDir, "UserData.xlsx");
                // With the reader disconnected the export must fail and still put the Export
                // caption back on its button.
                Press(host, "btn_disConnect", "Disconnected!");
                AfterDialog(host, "mPath_save", path, "mIsExportUser", "ExportUsers");
                host.WaitStatus("Failed to operate");
                Assert.Equal("Export", host.Text("btn_export_AIO_user"));

                host.ConnectUsb();
                StoreUsers(3001, 120);
                AfterDialog(host, "mPath_save", path, "mIsExportUser", "ExportUsers");
                host.WaitStatus(OK + " : 120");
                Assert.Equal(new[] { "USER" }.Concat(Numbers(3001, 120)), Column(path, 0));

                // Delete all, pressed while an export runs: the export ends with the users it got.
                StoreUsers(3121, 9880);
                // This brings the total to 10000 users, and Delete all is clicked from another
                // thread after 1 s. AfterDialog blocks until the worker ends, so the status read
                // next is already final.
                new Thread(() => { Thread.Sleep(1000); host.Click("btn_delete_all"); }).Start();
                AfterDialog(host, "mPath_save", path, "mIsExportUser", "ExportUsers");
                int written = int.Parse(host.Status().Substring((OK + " : ").Length));
                Assert.InRange(written, 1, 9999);
                Assert.Equal(new[] { "USER" }.Concat(Numbers(3001, written)), Column(path, 0));
            }
        }

        [Fact]
        public void RestartAsksForAReconnect()
        {
            using (UiHost<Form1> host = Connect())
            {
                // After a restart the connection is gone: calls report Device Not Connect! until
                // the test disconnects and connects again.
                Press(host, "btn_restart", OK);
                host.WaitBox("After restart, need to reconnect");
                Press(host, "btn_get_all_num", "Device Not Connect!");
                Press(host, "btn_disConnect", "Disconnected!");
                host.ConnectUsb();
            }
        }

        [Fact]
        public void CardKeyIsReadAndChanged()
        {
            // The key is read back as 32 hex digits, and the factory value is all F.
            string factory = new string('F', 32);
            using (UiHost<Form1> host = Connect())
            {
                Press(host, "btn_cardKey_read", OK);
                Assert.Equal(factory, host.Text("txt_cardKey"));
                host.SetText("txt_cardKey_new", "00112233445566778899AABBCCDDEE");
                // 30 hex digits, one byte short, are rejected with Invalid format; 32 digits are
                // accepted.
                Press(host, "btn_cardKey_change", "Invalid format");

                host.SetText("txt_cardKey_new", "00112233445566778899AABBCCDDEEFF");
                Press(host, "btn_cardKey_change", OK);
                Press(host, "btn_cardKey_read", OK);
                Assert.Equal("00112233445566778899AABBCCDDEEFF", host.Text("txt_cardKey"));
                // The factory key is written back because Dispose does not reset it and this test
                // expects the factory key when it starts.
                host.SetText("txt_cardKey_new", factory);
                Press(host, "btn_cardKey_change", OK);
            }
        }

        [Fact]
        public void ChangedAdminIsNeededForTheNextLogin()
        {
            using (UiHost<Form1> host = Connect())
            {
                // An empty new account is refused before any change is made.
                host.SetText("txt_newAccount", "");
                Press(host, "btn_changeKey", "New Account：Can not be empty");
                ChangeAdmin(host, "boss", "pw1");
                Press(host, "btn_disConnect", "Disconnected!");
                host.SetText("txt_account", "admin");
                host.SetText("txt_pwd", "admin");
                host.Click("btn_connect");
                // The old admin/admin login must now fail. The test then logs in as boss and
                // changes the account back, so the default login works for the tests that follow.
                host.WaitStatus("Account or password fail");

                host.ConnectUsb("boss", "pw1");
                ChangeAdmin(host, "admin", "admin");
                Press(host, "btn_disConnect", "Disconnected!");
                host.ConnectUsb();
            }
        }

        [Fact]
        public void NumbersAreChecked()
        {
            using (UiHost<Form1> host = Connect())
            {
                host.SetText("txt_openDoor", "12ab");
                Rejects(host, "btn_open", "PMust be a decimal number");
                host.SetText("txt_addUser", "-1");
                Rejects(host, "btn_addUser", "Must be a number between 0-4294967295");
                host.SetText("txt_offset_queryUser", "abc");
                Rejects(host, "btn_queryUser", "Must be a number between 0-65535");
                host.SetText("txt_offset_OpenDoorLog", "0");
                // -1 is below the uint range and abc is not a number. 65536 is one above the
                // ushort maximum, so the count fields have the same 0-65535 limit as the offset
                // fields.
                host.SetText("txt_count_OpenDoorLog", "65536");
                Rejects(host, "btn_queryLog", "Must be a number between 0-65535");
            }
        }

        [Fact]
        public void NpoiUtilsWritesUsersAndReadsThemBack()
        {
            // Three users of four big-endian bytes each: 0, 1 and 0xFFFFFFFF, which reads back as
            // 4294967295. The same round trip is checked for both xlsx and xls.
            byte[] users = new byte[] { 0, 0, 0, 0, 0, 0, 0, 1, 0xFF, 0xFF, 0xFF, 0xFF };
            foreach (string path in new[] { Path.Combine(mDir, "users.xlsx"), Path.Combine(mDir, "users.xls") })
            {
                Npoi("WriteExcel", users, path, "USER");
                Assert.Equal(new uint[] { 0, 1, 4294967295 }, ((Dictionary<int, uint>)Npoi("ReadExcel", path)).Values);
            }
        }

        [Fact]
        public void NpoiUtilsNamesTheBadCell()
        {
            // The empty cell in row 2 gives no error, but row 3's 12a does; the message counts the
            // header as row 0 and names column 0.
            Exception ex = Assert.Throws<Exception>(() => Npoi("ReadExcel", Sheet("bad.xls", "5", "", "12a")));
            Assert.Equal("第3行,第0列数据错误，需要填入数字！", ex.Message);
            // 4294967296 is uint.MaxValue + 1, so it gets the range message rather than the
            // not-a-number one.
            ex = Assert.Throws<Exception>(() => Npoi("ReadExcel", Sheet("big.xlsx", "4294967296")));
            Assert.Equal("第1行,第0列数据错误，需填入0-4294967295！", ex.Message);
        }

        private static UiHost<Form1> Connect()
        {
            UiHost<Form1> host = MainWindow.Open();
            host.ConnectUsb();
            // The door and user groups work in all-in-one mode only: save it and log in again, as the program asks.
            host.Select("cb_AIO_workMode", 1);
            // Saving makes the program drop the connection, shown by Disconnected!, so the test
            // waits for that before logging in again.
            host.Click("mBtnSave");
            host.WaitStatus("Disconnected!");
            host.ConnectUsb();
            return host;
        }

        private static void StoreUsers(uint first, int count)
        {
            for (uint i = 0; i < count; i++)
            {
                // Each user is the uint as four big-endian bytes, for example 1001 gives 00 00 03
                // E9, passed by its first byte. Any nonzero result fails the test at once.
                byte[] user = Utils.Uint32ToByteArray_Big(first + i);
                Assert.Equal(0, ProtocoHelper.UHFAddAIOUser(0xFF, ref user[0]));
            }
        }

        private static void Press(UiHost<Form1> host, string button, string status)
        {
            // Clearing the status first stops WaitStatus from matching the text left by the
            // previous press, for example when two presses in a row both report OK.
            host.SetText("mLabStatus", "");
            host.Click(button);
            host.WaitStatus(status);
        }

        private static void Rejects(UiHost<Form1> host, string button, string box)
        {
            // BoxTexts grows by one entry for each message box, so the new box's text is at index
            // before.
            int before = host.BoxTexts.Count;
            host.Click(button);
            Assert.True(host.WaitFor(() => host.BoxTexts.Count > before));
            Assert.Contains(box, host.BoxTexts[before]);
        }

        private static void OpenDoor(UiHost<Form1> host, string user, int times)
        {
            host.SetText("txt_openDoor", user);
            for (int i = 0; i < times; i++)
            {
                Press(host, "btn_open", OK);
            }
        }

        private static void ChangeAdmin(UiHost<Form1> host, string account, string password)
        {
            host.SetText("txt_newAccount", account);
            host.SetText("txt_newPwd", password);
            Press(host, "btn_changeKey", OK);
        }

        /// <summary>
        /// The file dialogs can't be clicked through: sets the path and the busy flag as the handler
        /// does after its dialog, then runs the handler's worker on its own thread until it ends.
        /// </summary>
        private static void AfterDialog(UiHost<Form1> host, string pathField, string path, string busyFlag, string worker)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(Form1).GetField(pathField, flags).SetValue(host.Form, path);
            typeof(Form1).GetField(busyFlag, flags).SetValue(host.Form, true);
            // Type.EmptyTypes picks the worker's parameterless overload. The 60 s limit on Join
            // turns a worker that hangs into a test failure instead of a stuck run.
            MethodInfo method = typeof(Form1).GetMethod(worker, flags, null, Type.EmptyTypes, null);
            Thread thread = new Thread(() => method.Invoke(host.Form, null)) { IsBackground = true };
            thread.Start();
            Assert.True(thread.Join(60000));
        }

        private static object Npoi(string method, params object[] args)
        {
            try
            {
                // NpoiUtils lives in Form1's assembly and is found by name. The exception that
                // Invoke wraps is unwrapped so that Assert.Throws<Exception>, which requires that
                // exact type, sees the one the method threw.
                return typeof(Form1).Assembly.GetType("文件生成工具.Util.NpoiUtils").GetMethod(method).Invoke(null, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>An xls or xlsx workbook, by the name, whose first column holds "USER", then the cells as text.</summary>
        private string Sheet(string name, params string[] cells)
        {
            // A name ending in .xls selects the binary HSSF format, and any other name the
            // XML-based XSSF one. Cells are written as strings, so the reader has to parse text.
            IWorkbook book = name.EndsWith(".xls") ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("sheet1");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("USER");
            for (int i = 0; i < cells.Length; i++)
            {
                sheet.CreateRow(i + 1).CreateCell(0).SetCellValue(cells[i]);
            }
            string path = Path.Combine(mDir, name);
            using (FileStream stream = File.Create(path))
            {
                book.Write(stream);
            }
            return path;
        }

        private static List<string> Column(string path, int column)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                // Reads every row from 0 to LastRowNum, header included, and turns each cell into
                // text with ToString.
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(i => sheet.GetRow(i).GetCell(column).ToString()).ToList();
            }
        }

        private static string[] Numbers(int first, int count)
        {
            return Enumerable.Range(first, count).Select(i => i.ToString()).ToArray();
        }

        private static string[] Split(string text, params char[] separators)
        {
            // CR and LF are always added as separators and empty pieces are dropped. With no
            // separators given, the text is split into lines, and a trailing newline adds no
            // entry.
            return text.Split(separators.Concat(new[] { '\r', '\n' }).ToArray(), StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
