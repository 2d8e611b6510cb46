/*
 * Tests settings export and import, the language files and the small dialogs, using reflection
 * where a test cannot go through the UI. Run finds a method by name on any binding, invokes it,
 * and rethrows the inner exception so that assertions see the method's own exception. Static
 * resolves a type of the application assembly by a name under the MI610ThirdEdition namespace.
 * Form1Run invokes on the window's UI thread. Export and Import do what the export and import
 * handlers do after their file dialogs return a path. The language tests save the files they touch
 * and write them back in finally blocks, so the files on disk end as they began.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MI610ThirdEdition.FormUI;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// Settings export and import, the language files, and the small dialogs of the context menus.
    /// </summary>
    [Collection("UI")]
    public class SettingsAndDialogTests
    {
        /// <summary>
        /// These flags cover static and instance, public and private members, so private handlers
        /// and helpers are found by name alone. GetMethod throws when more than one overload has
        /// the name.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static object Run(Type type, object target, string method, params object[] args)
        {
            try
            {
                return type.GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception lets Assert.ThrowsAny and the message check see
                // the invoked method's exception instead of the reflection wrapper. The throw
                // restarts its stack trace here.
                throw ex.InnerException;
            }
        }

        private static object Static(string type, string method, params object[] args)
        {
            // The name is relative to the MI610ThirdEdition namespace, e.g.
            // "Configer.SystemSettings". An unknown name gives a null type, and Run then throws.
            return Run(typeof(Form1).Assembly.GetType("MI610ThirdEdition." + type), null, method, args);
        }

        private static object Form1Run(UiHost<Form1> host, string method, params object[] args)
        {
            // The call runs on the window's thread because the form's methods read and set its
            // controls.
            return host.Ui(() => Run(typeof(Form1), host.Form, method, args));
        }

        // A test can't click through the file dialogs: after each, the handler goes on with the
        // chosen path, so the test calls what follows with its own path.
        private static string Export(UiHost<Form1> host)
        {
            // GetTempFileName creates the file and returns its path. The path is passed to the
            // export the way a chosen file from the save dialog would be.
            string path = Path.GetTempFileName();
            object settings = Form1Run(host, "GetCurrentSystemSettings");
            Static("Configer.SystemSettings", "ExportSettings", settings, path);
            return path;
        }

        private static bool Import(UiHost<Form1> host, string path)
        {
            object settings = Static("Configer.SystemSettings", "ImportSettings", path);
            // SetCurrentSystemSettings returns false when it rejects the settings, e.g. a wrong
            // module type, and then leaves the window's fields as they were.
            return (bool)Form1Run(host, "SetCurrentSystemSettings", settings);
        }

        // Every host closes the boxes of all threads, so a box over a dialog may be recorded by the main window's host.
        private static void WaitBox(Func<IEnumerable<string>> texts, string expected)
        {
            // The loop polls every 50 ms for up to 15 seconds. The final Assert.Contains fails
            // with the texts seen if the box never appeared.
            DateTime end = DateTime.Now.AddSeconds(15);
            while (DateTime.Now < end && !texts().Contains(expected))
            {
                System.Threading.Thread.Sleep(50);
            }
            Assert.Contains(expected, texts());
        }

        [Fact]
        public void ExportedSettingsImportBackAndTheNextSaveSendsThem()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                // The buttons are only checked to open their file dialogs, by title. Export and
                // Import then carry on with a path the test chooses.
                host.Click("mBtnExportSettings");
                host.WaitBox("Save file");
                host.Click("mBtnImportSettings");
                host.WaitBox("Open file");
                // These values differ from the reader's defaults, so the exported file can be told
                // apart from what the read below puts back into the window.
                host.Select("mComWgMode", 2);
                host.Check("mRBtnTransmissionMode");
                host.Check("mRBtnPollingMode");
                host.Ui(() => host.Get<ComboBox>("mComPower").Text = "24");
                host.SetText("mTextReadInterValTime", "4");
                string path = Export(host);
                // The read overwrites the fields with the reader's WG26, so the WG58 asserted
                // later can only come from the imported file.
                host.Click("mBtnReadConfiger");
                host.WaitStatus("Read Configuration OK!");
                Assert.Equal("WG26", host.Text("mComWgMode"));

                // Import fills only the window. The reader gets the values when the next save
                // sends them, which the read after the save confirms.
                Assert.True(Import(host, path));
                host.Click("mBtnSave");
                host.WaitStatus("Saved!");
                host.Click("mBtnReadConfiger");
                host.WaitStatus("Read Configuration OK!");
                Assert.Equal("WG58", host.Text("mComWgMode"));
                Assert.True(host.Ui(() => host.Get<RadioButton>("mRBtnTransmissionMode").Checked));
                Assert.True(host.Ui(() => host.Get<RadioButton>("mRBtnPollingMode").Checked));
                Assert.Equal("24", host.Text("mComPower"));
                Assert.Equal("4", host.Text("mTextReadInterValTime"));

                // The factory default clears the saved WG58, transmission mode, polling mode,
                // power and interval for the following tests.
                host.Click("mBtnFactoryDefault");
                host.WaitStatus("Factory Default Success!");
            }
        }

        [Fact]
        public void ExportChecksTheFieldsAndImportChecksTheModuleTypeAndTheFile()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                // The file is exported while the fields are valid, so it can be edited and
                // imported further down.
                string path = Export(host);
                // An output time of 11 fails the same check the save makes.
                // GetCurrentSystemSettings then shows the error box and returns null instead of
                // settings.
                host.SetText("mTextOputTime", "11");
                Assert.Null(Form1Run(host, "GetCurrentSystemSettings"));
                host.WaitBox("Output Time Parameter Error!");

                // The text replacement relies on the exported JSON having a space after the colon
                // and holding this reader's module type "3". It changes that value to "2".
                File.WriteAllText(path, File.ReadAllText(path).Replace("\"ModuleType\": \"3\"", "\"ModuleType\": \"2\""));
                // WG34 is set just before the import, so an unchanged WG34 afterwards shows the
                // rejected import applied nothing.
                host.Select("mComWgMode", 1);
                Assert.False(Import(host, path));
                host.WaitBox("Module type error!");
                Assert.Equal("WG34", host.Text("mComWgMode"));

                // For a missing file, ImportSettings throws with the message "File not found!".
                // Run's unwrapping passes that message through unchanged.
                Exception missing = Assert.ThrowsAny<Exception>(() => Static("Configer.SystemSettings", "ImportSettings", path + ".none"));
                Assert.Equal("File not found!", missing.Message);
                // Truncated JSON makes the import's parse throw. Only that some exception is
                // thrown is checked.
                File.WriteAllText(path, "{ \"ModuleType\": ");
                Assert.ThrowsAny<Exception>(() => Static("Configer.SystemSettings", "ImportSettings", path));
            }
        }

        [Fact]
        public void MenuItemsOpenTheirDialogs()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                // The first five items belong to the main window's context menu. Each item's owner
                // is checked against it before the item is clicked.
                ContextMenuStrip menu = host.Ui(() => host.Form.ContextMenuStrip);
                string[] items = { "mRBtnChangeLanguage", "mRBtnUpgrade", "menu_upgrade_new", "mRBtnHelp", "mRBtnAbout" };
                string[] titles = { "Select Language", "Upgrade Reader", "Upgrade Reader（OTA）", "Help !", "About" };
                for (int i = 0; i < items.Length; i++)
                {
                    ToolStripMenuItem item = host.Get<ToolStripMenuItem>(items[i]);
                    Assert.Same(menu, host.Ui(() => item.Owner));
                    // The click is posted, so the test can go on and wait for the modal dialog's
                    // title while that dialog is open.
                    host.Post(() => item.PerformClick());
                    host.WaitBox(titles[i]);
                }
                // This item belongs to the system settings tab's menu, and the reset item below to
                // the firmware version label's menu, not to the window's menu.
                ToolStripMenuItem configure = host.Get<ToolStripMenuItem>("mRBtnSetConfigure");
                Assert.Same(host.Get<TabPage>("mTabSystemSettings").ContextMenuStrip, host.Ui(() => configure.Owner));
                host.Post(() => configure.PerformClick());
                host.WaitBox("Configure Parameters");
                ToolStripMenuItem reset = host.Get<ToolStripMenuItem>("menu_resetAccountPwd");
                Assert.Same(host.Get<Label>("mLabFirmwareVersion").ContextMenuStrip, host.Ui(() => reset.Owner));
                host.Post(() => reset.PerformClick());
                host.WaitBox("Set new account and password");
            }
        }

        private static string LanguageFolder()
        {
            // The folder comes from a private static field of MulitLanguages. File names are
            // appended to it directly, so it must end with a separator.
            return (string)typeof(Form1).Assembly.GetType("MI610ThirdEdition.MulitLanguages").GetField("mJsonFilePath", Any).GetValue(null);
        }

        private static string Setting(string path)
        {
            // Returns the languageSetting value of the settings JSON, the language code that was
            // chosen.
            return (string)JObject.Parse(File.ReadAllText(path))["languageSetting"];
        }

        [Fact]
        public void LanguageChoiceIsWrittenAndCancelKeepsTheOldOne()
        {
            string setting = LanguageFolder() + "LanguageSetting.json";
            // The original bytes are written back in finally, so the language on disk is unchanged
            // even when an assertion fails.
            byte[] before = File.ReadAllBytes(setting);
            try
            {
                using (UiHost<LanguageForm> host = new UiHost<LanguageForm>(() => new LanguageForm("en")))
                {
                    // The language list is reached as a private field. Selecting index 0 is posted
                    // because it opens a confirmation box.
                    ComboBox box = host.Field<ComboBox>("mComLanguage");
                    // The host closes the confirmation, which answers Cancel.
                    host.Post(() => box.SelectedIndex = 0);
                    // The file is still byte for byte the same and DialogResult is still None.
                    // Together they show that the answer to the confirmation wrote nothing and did
                    // not close the form.
                    WaitBox(() => host.BoxTexts, "Change the language need to restarting the software. Do you need to change it?");
                    Assert.Equal(before, File.ReadAllBytes(setting));
                    Assert.Equal(DialogResult.None, host.Ui(() => host.Form.DialogResult));
                }
                // What the form calls after OK.
                Static("MulitLanguages", "SetLanguage", "cn");
                // SetLanguage writes the code into languageSetting, and it is read back here from
                // the file.
                Assert.Equal("cn", Setting(setting));
            }
            finally
            {
                File.WriteAllBytes(setting, before);
            }
        }

        [Fact]
        public void LanguageFilesAreWrittenFromTheDefaultsAndEveryKeyIsNeeded()
        {
            string setting = LanguageFolder() + "LanguageSetting.json";
            string cn = LanguageFolder() + "LanguageCN.json";
            byte[] before = File.ReadAllBytes(setting);
            byte[] saved = File.Exists(cn) ? File.ReadAllBytes(cn) : null;
            try
            {
                // With the setting file deleted, GetLanguageSettings writes it again with en as
                // its value.
                File.Delete(setting);
                Static("MulitLanguages", "GetLanguageSettings");
                Assert.Equal("en", Setting(setting));
                // With the CN file deleted, GetLanguage writes it from the built-in defaults and
                // loads it. Loading sets the static message fields, as the module type error field
                // shows.
                File.Delete(cn);
                Static("MulitLanguages", "GetLanguage", "LanguageCN.json");
                Assert.Contains("\"MessageModuleTypeError\": \"模块类型错误！\"", File.ReadAllText(cn));
                Assert.Equal("模块类型错误！", typeof(Form1).Assembly.GetType("MI610ThirdEdition.MulitLanguages").GetField("MESSAGE_IMPORT_MODULE_TYPE_ERROR").GetValue(null));

                // Renaming one key leaves the file without ResetAccountPwd, and loading then
                // throws. Every key must therefore be present.
                File.WriteAllText(cn, File.ReadAllText(cn).Replace("\"ResetAccountPwd\"", "\"Reset\""));
                Assert.ThrowsAny<Exception>(() => Static("MulitLanguages", "GetLanguage", "LanguageCN.json"));
            }
            finally
            {
                // Restores both files and deletes the CN file if it did not exist before. It then
                // reloads English so the static messages match what the other tests expect.
                File.WriteAllBytes(setting, before);
                File.Delete(cn);
                if (saved != null)
                {
                    File.WriteAllBytes(cn, saved);
                }
                Static("MulitLanguages", "GetLanguage", "LanguageEN.json");
            }
        }

        [Fact]
        public void TakeAwayReadIntervalReachesTheReaderAndTheNextSaveKeepsIt()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                using (UiHost<UHFSetForm> set = new UiHost<UHFSetForm>(() => new UHFSetForm()))
                {
                    // An empty interval is refused with a box. The box may be recorded by either
                    // host, so both hosts' texts are searched.
                    set.SetText("mTextReadInterValTime", "");
                    set.Click("mBtnOK");
                    WaitBox(() => set.BoxTexts.Concat(host.BoxTexts), "Please input take away read interval time!");
                    // The 50 entered here reads back as 5 in the main window's field.
                    set.SetText("mTextReadInterValTime", "50");
                    set.Click("mBtnOK");
                    WaitBox(() => set.BoxTexts.Concat(host.BoxTexts), "Set Reader Invalid Time successful !");
                }
                host.Click("mBtnReadConfiger");
                host.WaitStatus("Read Configuration OK!");
                Assert.Equal("5", host.Text("mTextReadInterValTime"));
                // Saving from the main window sends the field's 5 again. The read after it shows
                // the interval is kept, not reset by the save.
                host.Click("mBtnSave");
                host.WaitStatus("Saved!");
                host.Click("mBtnReadConfiger");
                host.WaitStatus("Read Configuration OK!");
                Assert.Equal("5", host.Text("mTextReadInterValTime"));
                host.Click("mBtnFactoryDefault");
                host.WaitStatus("Factory Default Success!");
            }
        }

        [Fact]
        public void ResetAdminWithoutLoginOverUsbRs485OrTcpChangesTheLogin()
        {
            using (UiHost<Form1> host = MainWindow.Open())
            {
                // A reader whose RS485 address is not 0.
                host.ConnectUsb();
                // Address 5 is saved so that the reset dialog below connects to a reader whose
                // RS485 address is not 0.
                host.SetText("mTextAddress", "5");
                host.Click("mBtnSave");
                host.WaitStatus("Saved!");
                // The reset dialog connects on its own, without the main window's login, using its
                // default connection type.
                using (UiHost<ReSetPwdForm> reset = new UiHost<ReSetPwdForm>(() => new ReSetPwdForm()))
                {
                    reset.Click("btn_connect");
                    reset.WaitStatus("Connect Successful!");
                    // An empty new account is refused with a status message before any change.
                    reset.SetText("txt_newAccount", "");
                    reset.Click("btn_changeKey");
                    reset.WaitStatus("New Account：Can not be empty");
                    reset.SetText("txt_newAccount", "boss");
                    reset.SetText("txt_newPwd", "secret");
                    reset.Click("btn_changeKey");
                    reset.WaitStatus("Successful operation");
                }
                // The main window is still logged in with the old account. After a disconnect,
                // admin fails and only the new login works.
                host.Click("btn_disConnect");
                host.WaitStatus("Disconnected!");
                host.Click("btn_connect");
                host.WaitStatus("Account or password fail");
                host.ConnectUsb("boss", "secret");
                host.Click("btn_disConnect");
                host.WaitStatus("Disconnected!");

                using (UiHost<ReSetPwdForm> reset = new UiHost<ReSetPwdForm>(() => new ReSetPwdForm()))
                {
                    // The port list fills on the list's MouseClick, which Mono's ComboBox does not raise.
                    ComboBox port = reset.Field<ComboBox>("cb_rs485_port");
                    reset.Ui(() => reset.Field<ComboBox>("cb_connect_type").SelectedIndex = 1);
                    // OnMouseClick is raised through reflection so that the list's fill handler
                    // runs and lists COM3.
                    reset.Ui(() => typeof(Control).GetMethod("OnMouseClick", Any).Invoke(port, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) }));
                    Assert.Equal("COM3", reset.Text("cb_rs485_port"));
                    reset.Click("btn_connect");
                    reset.WaitStatus("Connect Successful!");
                    reset.SetText("txt_newAccount", "chief");
                    reset.SetText("txt_newPwd", "pw");
                    reset.Click("btn_changeKey");
                    reset.WaitStatus("Successful operation");
                }
                host.ConnectUsb("chief", "pw");
                host.Click("btn_disConnect");
                host.WaitStatus("Disconnected!");

                using (new NetModuleProcess())
                using (UiHost<ReSetPwdForm> reset = new UiHost<ReSetPwdForm>(() => new ReSetPwdForm()))
                {
                    // Index 2 selects TCP, as in the main window. The network module process runs
                    // for the rest of this block.
                    reset.Ui(() => reset.Field<ComboBox>("cb_connect_type").SelectedIndex = 2);
                    reset.SetText("cb_TCP_ip", "127.0.0.1");
                    reset.SetText("txt_TCP_port", "27001");
                    // The TCP connect runs on a worker: Windows Forms' own check finds any control it touches.
                    Control.CheckForIllegalCrossThreadCalls = true;
                    reset.Click("btn_connect");
                    reset.WaitStatus("Connect Successful!");
                    // The cross-thread check is turned off right after the connect, so only the
                    // connect's worker is held to it.
                    Control.CheckForIllegalCrossThreadCalls = false;
                    // The login is set back to admin/admin so the final ConnectUsb can use the
                    // default login.
                    reset.SetText("txt_newAccount", "admin");
                    reset.SetText("txt_newPwd", "admin");
                    reset.Click("btn_changeKey");
                    reset.WaitStatus("Successful operation");
                }
                // Reconnects with the default login and factory-resets the configuration saved at
                // the start of the test.
                host.ConnectUsb();
                host.Click("mBtnFactoryDefault");
                host.WaitStatus("Factory Default Success!");
            }
        }

        [Fact]
        public void AboutShowsTheSoftwareAndItsVersion()
        {
            using (UiHost<AboutForm> about = new UiHost<AboutForm>(() => new AboutForm()))
            {
                // The name and version are read from the form as created, with no reader involved.
                Assert.Equal("UHF Reader Configuration Tool", about.Ui(() => about.Field<Label>("mLabSoftwareName").Text));
                Assert.Equal("Software Version: V3.0.0", about.Ui(() => about.Field<Label>("mLabVersion").Text));
                about.Click("mBtnOK");
                // OK hides the form. WaitFor polls until Visible turns false.
                Assert.True(about.WaitFor(() => !about.Form.Visible));
            }
        }

        [Fact]
        public void UpgradeSendsTheOpenedFileOrSaysToOpenOne()
        {
            // Three bytes are enough, because only the upgrade's result messages are checked.
            string firmware = Path.GetTempFileName();
            File.WriteAllBytes(firmware, new byte[] { 1, 2, 3 });
            using (UiHost<Form1> host = MainWindow.Open())
            {
                host.ConnectUsb();
                using (UiHost<UpgradeForm> upgrade = new UiHost<UpgradeForm>(() => new UpgradeForm()))
                {
                    // With no path set, Start reports on the status line that a file must be
                    // opened.
                    upgrade.Click("mBtnStart");
                    upgrade.WaitStatus("Please open bin file!");
                    // Set as the open-file handler does after its dialog.
                    upgrade.SetText("mTextFilePath", firmware);
                    // With the path set and the main window connected, the upgrade completes.
                    upgrade.Click("mBtnStart");
                    upgrade.WaitStatus("Upgrade reader complete!");
                }
                host.Click("btn_disConnect");
                host.WaitStatus("Disconnected!");
                // OtaUpgradeForm is hosted as an UpgradeForm, so it derives from it and shares its
                // control names. With the main window disconnected, its upgrade fails.
                using (UiHost<UpgradeForm> upgrade = new UiHost<UpgradeForm>(() => new OtaUpgradeForm()))
                {
                    upgrade.SetText("mTextFilePath", firmware);
                    upgrade.Click("mBtnStart");
                    upgrade.WaitStatus("Upgrade rader failed!");
                }
            }
        }
    }
}
