/*
 * Opens the main form through UiHost and checks its state right after loading. It checks the tab
 * and list contents, the device buttons that start disabled, and the title. It also checks how the
 * work-mode choice refills the verify-mode list and which context menus are attached. Every read
 * or write of a control is wrapped in host.Ui.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// Putting the class in the xUnit collection "UI" keeps these tests from running in parallel
    /// with the other UI tests.
    /// </summary>
    [Collection("UI")]
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowHasItsTabPagesAndFillsItsLists()
        {
            using (UiHost<Form1> host = new UiHost<Form1>(() => new Form1()))
            {
                TabControl tab = host.Field<TabControl>("mTab");
                ComboBox types = host.Field<ComboBox>("cb_connect_type");
                ComboBox bauds = host.Field<ComboBox>("mComBaudrate");
                Assert.Equal(6, host.Ui(() => tab.TabPages.Count));
                // The tab control must be a direct child of the form, not nested inside another
                // container.
                Assert.Contains(tab, host.Ui(() => host.Form.Controls.Cast<Control>().ToList()));
                Assert.Equal(3, host.Ui(() => types.Items.Count));
                Assert.Contains("9600", host.Ui(() => bauds.Items.Cast<object>().Select(o => o.ToString()).ToList()));
            }
        }
    

        [Fact]
        public void LoadDisablesTheDeviceButtonsAndTheWorkModeFillsTheVerifyModes()
        {
            using (UiHost<Form1> host = new UiHost<Form1>(() => new Form1()))
            {
                foreach (string name in new[] { "mBtnReadConfiger", "mBtnSave", "mBtnReadTag", "mBtnFactoryDefault", "btn_disConnect" })
                {
                    Button button = host.Field<Button>(name);
                    Assert.False(host.Ui(() => button.Enabled), name);
                }
                Assert.Equal("UHF Reader Configuration Tool", host.Ui(() => host.Form.Text));

                ComboBox workMode = host.Field<ComboBox>("cb_AIO_workMode");
                ComboBox auth = host.Field<ComboBox>("cb_auth");
                // Index 1 is set before index 0, so the switch back to two verify modes is checked
                // as a real change and not as the default.
                host.Ui(() => workMode.SelectedIndex = 1);
                Assert.Equal(3, host.Ui(() => auth.Items.Count));
                host.Ui(() => workMode.SelectedIndex = 0);
                Assert.Equal(2, host.Ui(() => auth.Items.Count));

                Assert.Same(host.Field<ContextMenuStrip>("contextMenuStrip2"), host.Ui(() => host.Field<ListView>("mListView").ContextMenuStrip));
                Assert.Same(host.Field<ContextMenuStrip>("contextMenuStrip3"), host.Ui(() => host.Form.ContextMenuStrip));
            }
        }
    }
}
