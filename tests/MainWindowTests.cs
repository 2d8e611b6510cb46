using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MI610ThirdEdition.Tests
{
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
                Assert.Contains(tab, host.Ui(() => host.Form.Controls.Cast<Control>().ToList()));
                Assert.Equal(3, host.Ui(() => types.Items.Count));
                Assert.Contains("9600", host.Ui(() => bauds.Items.Cast<object>().Select(o => o.ToString()).ToList()));
            }
        }
    }
}
