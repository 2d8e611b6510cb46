using System.Windows.Forms;

namespace MI610ThirdEdition.FormUI
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
        }
    }
}
