using System.Windows.Forms;

namespace MI610ThirdEdition.FormUI
{
    public partial class UpgradeForm : Form
    {
        public UpgradeForm()
        {
        }
    }
}
