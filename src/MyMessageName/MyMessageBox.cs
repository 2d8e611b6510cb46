using System.Windows.Forms;

namespace MyMessageName
{
    /// <summary>
    /// Error and warning boxes with the software's name as their title.
    /// </summary>
    public static class MyMessageBox
    {
        public static DialogResult ShowError(string text)
        {
            return MessageBox.Show(text, MI610ThirdEdition.Properties.Resources.mStrSoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowWarning(string text)
        {
            return MessageBox.Show(text, MI610ThirdEdition.Properties.Resources.mStrSoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
