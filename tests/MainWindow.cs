/*
 * Extension methods that let tests drive Form1, held in a UiHost on its own UI thread, the way a
 * user would. Reading and setting controls goes through Ui, which waits for the form's thread to
 * finish. Clicks and mouse events go through Post, so a handler that opens a modal box does not
 * block the test while the host's timer closes that box. WaitStatus and WaitBox poll until the
 * status line or a closed box shows the expected text, then assert it. ConnectUsb strings these
 * steps into a login.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// Drives the main window as a user does: clicks its buttons on their tab pages and reads
    /// the status line and the controls.
    /// </summary>
    internal static class MainWindow
    {
        public static UiHost<Form1> Open()
        {
            // The factory is a lambda so that UiHost calls it on its own UI thread, and the form
            // is created there.
            return new UiHost<Form1>(() => new Form1());
        }

        public static TField Get<TField>(this UiHost<Form1> host, string name)
        {
            return host.Field<TField>(name);
        }

        public static string Text<T>(this UiHost<T> host, string name) where T : Form
        {
            // The field is read by reflection on the test thread, but Control.Text is read through
            // Invoke on the form's thread.
            Control control = host.Field<Control>(name);
            return host.Ui(() => control.Text);
        }

        public static void SetText<T>(this UiHost<T> host, string name, string text) where T : Form
        {
            Control control = host.Field<Control>(name);
            host.Ui(() => control.Text = text);
        }

        public static void Select(this UiHost<Form1> host, string name, int index)
        {
            ComboBox box = host.Field<ComboBox>(name);
            // Setting SelectedIndex raises SelectedIndexChanged at once, and Invoke returns only
            // after those handlers have finished.
            host.Ui(() => box.SelectedIndex = index);
        }

        public static void Check(this UiHost<Form1> host, string name)
        {
            RadioButton radio = host.Field<RadioButton>(name);
            host.Ui(() => radio.Checked = true);
        }

        public static string Status<T>(this UiHost<T> host) where T : Form
        {
            return host.Text("mLabStatus");
        }

        /// <summary>Shows the button's tab page and clicks it; the handler runs on the UI thread without blocking the test.</summary>
        public static void Click<T>(this UiHost<T> host, string name) where T : Form
        {
            Button button = host.Field<Button>(name);
            // Ui uses Invoke and would wait until a modal box that the handler opens is closed, so
            // the click is queued with BeginInvoke instead.
            host.Post(() =>
            {
                ShowPage(button);
                button.PerformClick();
            });
        }

        /// <summary>Raises MouseUp, for the read-tag button.</summary>
        public static void MouseUp(this UiHost<Form1> host, string name)
        {
            Control control = host.Field<Control>(name);
            // OnMouseUp is protected, and PerformClick raises Click but not MouseUp, so a handler
            // bound to MouseUp is reached through reflection: left button, one click, at point
            // (1,1).
            MethodInfo raise = typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic);
            host.Post(() => raise.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) }));
        }

        public static void ShowPage(Control control)
        {
            // Walks from the control up to the form, selecting every TabPage on the way, outer
            // pages of nested tab controls included.
            for (Control c = control; c != null; c = c.Parent)
            {
                TabPage page = c as TabPage;
                if (page != null)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
        }

        public static void WaitStatus<T>(this UiHost<T> host, string expected, int timeoutMs = 15000) where T : Form
        {
            // WaitFor returns false on timeout, and that result is ignored; the Assert that
            // follows then fails and shows the actual status text.
            host.WaitFor(() => host.Field<Label>("mLabStatus").Text == expected, timeoutMs);
            Assert.Equal(expected, host.Status());
        }

        public static void WaitBox(this UiHost<Form1> host, string expected, int timeoutMs = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            // BoxTexts hands back a copy made under the host's lock each time, so each poll sees
            // the texts of the boxes closed so far.
            while (DateTime.Now < end && !host.BoxTexts.Exists(t => t != null && t.Contains(expected)))
            {
                System.Threading.Thread.Sleep(50);
            }
            Assert.Contains(host.BoxTexts, t => t != null && t.Contains(expected));
        }

        /// <summary>From now on, lists the named controls each time their Text or Enabled changes off the form's thread.</summary>
        public static List<string> OffUiThread(this UiHost<Form1> host, params string[] names)
        {
            List<string> changed = new List<string>();
            foreach (string name in names)
            {
                Control control = host.Field<Control>(name);
                EventHandler note = (s, e) =>
                {
                    // InvokeRequired is true when the event is raised on a thread other than the
                    // control's, meaning a worker thread made the change.
                    if (control.InvokeRequired)
                    {
                        // Several worker threads can raise these events at the same time.
                        lock (changed)
                        {
                            changed.Add(name);
                        }
                    }
                };
                host.Ui(() =>
                {
                    // Handlers are attached on the form's thread; changes made before this point
                    // are not listed.
                    control.TextChanged += note;
                    control.EnabledChanged += note;
                });
            }
            return changed;
        }

        /// <summary>Logs in over USB with the given account and waits for the result.</summary>
        public static void ConnectUsb(this UiHost<Form1> host, string account = "admin", string password = "admin")
        {
            host.Select("cb_connect_type", 0);
            host.SetText("txt_account", account);
            host.SetText("txt_pwd", password);
            host.Click("btn_connect");
            host.WaitStatus("Connect Successful!");
        }

        /// <summary>A text file of tags for the reader stand-in; it is named by UHF_STANDIN_TAGS while the test runs.</summary>
        public static string UseTags(params string[] lines)
        {
            // The "N" format gives 32 hex digits without hyphens, so each call gets its own file.
            // Each line's first field is the EPC in hex, e.g. "E2801160", which NetModule's
            // LoadTags reads as 4 bytes, up to at most 12.
            string path = Path.Combine(Path.GetTempPath(), "standin-tags-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(path, lines);
            // The variable is set for this whole process, and processes started after this call
            // inherit it.
            Environment.SetEnvironmentVariable("UHF_STANDIN_TAGS", path);
            return path;
        }
    }
}
