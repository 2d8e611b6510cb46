// Stand-in for LxControl's LxLedControl, an outside seven-segment display control that no registry serves.
// A plain Control that keeps the members the designer sets and paints its Text.
using System.Drawing;
using System.Windows.Forms;

namespace LxControl
{
    public class LxLedControl : Control, System.ComponentModel.ISupportInitialize
    {
        public enum Alignment
        {
            Left,
            Center,
            Right
        }

        public LxLedControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public Color BackColor_1 { get; set; }

        public Color BackColor_2 { get; set; }

        public Color BorderColor { get; set; }

        public Color FadedColor { get; set; }

        public Color FocusedBorderColor { get; set; }

        public float BevelRate { get; set; }

        public int BorderWidth { get; set; }

        public byte HighlightOpaque { get; set; }

        public bool RoundCorner { get; set; }

        public bool ShowHighlight { get; set; }

        public int SegmentIntervalRatio { get; set; }

        public int TotalCharCount { get; set; }

        public Alignment TextAlignment { get; set; }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        /// <summary>
        /// Unlike LxControl's control, which draws text as LED segments, this stub paints Text as
        /// plain single-line text and ignores the colour, bevel, border and segment settings.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
            if (TextAlignment == Alignment.Center)
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            else if (TextAlignment == Alignment.Right)
            {
                flags |= TextFormatFlags.Right;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
        }
    }
}
