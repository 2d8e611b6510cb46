using System.Timers;
using System.Windows.Forms;

namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 显示控制器参数的委托
        /// </summary>
        private delegate void DelegateShowConfiger();
        /// <summary>
        /// Delegate type with no parameters and no return value, matching DelegateShowConfiger, for
        /// code that updates the shown tag list without passing any data.
        /// </summary>
        private delegate void DelegateShowEpc();
        /// <summary>
        /// 显示界面消息
        /// </summary>
        /// <param name="msgWhat"></param>
        /// <param name="msg"></param>
        private delegate void DelegateShowMessae(int msgWhat, object msg);

        /// <summary>
        /// 在界面显示SDK的操作过程和返回结果
        /// </summary>
        /// <param name="status"></param>
        /// <param name="logcat"></param>
        private delegate void DelegateWriteLogcat(int status, string logcat);

    }
}
