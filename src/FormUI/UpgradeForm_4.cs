using System.Windows.Forms;

namespace MI610ThirdEdition.FormUI
{
    public partial class UpgradeForm_4 : Form
    {
        public UpgradeForm_4()
        {
        }
    }
}
