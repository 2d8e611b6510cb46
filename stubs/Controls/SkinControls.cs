// Stand-in for the CSkin skin control library (namespace CCWin), an outside library that no registry serves.
// Plain Windows Forms controls with only the members that the project's designers set; the skin images and
// colours are kept but drawn as the base control draws itself.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinClass
{
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Focused
    }

    public enum RoundStyle
    {
        None,
        All,
        Left,
        Right,
        Top,
        Bottom
    }
}

namespace CCWin.SkinControl
{
    using CCWin.SkinClass;

    public enum DrawStyle
    {
        None,
        Img,
        Draw
    }

    public class SkinButton : Button
    {
        public ControlState ControlState { get; set; }

        public DrawStyle DrawType { get; set; }

        public Image DownBack { get; set; }

        public Image MouseBack { get; set; }

        public Image NormlBack { get; set; }
    }

    public class SkinGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }

        public Color RectBackColor { get; set; }

        public Color TitleBorderColor { get; set; }

        public Color TitleRectBackColor { get; set; }

        public RoundStyle RoundStyle { get; set; }

        public RoundStyle TitleRoundStyle { get; set; }
    }

    public class SkinPanel : Panel
    {
        public ControlState ControlState { get; set; }

        public Image DownBack { get; set; }

        public Image MouseBack { get; set; }

        public Image NormlBack { get; set; }

        public int Radius { get; set; }

        public RoundStyle RoundStyle { get; set; }
    }
}
