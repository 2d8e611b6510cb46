using System.Windows.Forms;

namespace MI610ThirdEdition
{
    /// <summary>
    /// 双缓冲显示的ListView类
    /// 解决列表控件 刷新等操作会导致闪烁问题
    /// </summary>
    public class DoubleBufferListView : System.Windows.Forms.ListView
    {
        /// <summary>
        /// Painting everything in WM_PAINT into an off-screen buffer avoids the flicker caused by
        /// separate background erase passes.
        /// </summary>
        public DoubleBufferListView()
        {
            // Activates double buffering
            this.SetStyle(ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer |
                          ControlStyles.DoubleBuffer, true);
            // Updates this control's styles to apply the specified
            // bit flag styles.
            UpdateStyles();
        }
    }
}
