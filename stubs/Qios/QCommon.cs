// Stand-in for Qios DevSuite, written for this program: enums, margins, shapes and the
// configuration objects that the forms' designer code sets. They only keep their values; the
// stand-in's controls read the few that matter for a plain layout.
using System.Drawing;

namespace Qios.DevSuite.Components
{
    public enum QTristateBool
    {
        Undefined,
        True,
        False
    }

    public enum QPartAlignment
    {
        Near,
        Centered,
        Far,
        Left = Near,
        Center = Centered
    }

    public enum QPartDirection
    {
        Horizontal,
        Vertical
    }

    public enum QBaseShapeType
    {
        BalloonWindow
    }

    public enum QComboBoxStyle
    {
        DropDown,
        DropDownList
    }

    public enum QInputBoxButtonDrawType
    {
        Dots
    }

    public enum QCompositeMenuItemContentType
    {
        Default,
        Control
    }

    public struct QMargin
    {
        public QMargin(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }

    public struct QPadding
    {
        public QPadding(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }

    /// <summary>The outline of a window or button; the stand-in draws plain rectangles.</summary>
    public class QShape
    {
        public QShape()
        {
        }

        public QShape(QBaseShapeType baseShapeType)
        {
            ClonedBaseShapeType = baseShapeType;
        }

        public QBaseShapeType ClonedBaseShapeType { get; set; }
        public Rectangle ContentBounds { get; set; }
    }

    /// <summary>Settings of one part (text area, caption button, image, text).</summary>
    public class QPartConfiguration
    {
        public QTristateBool Visible { get; set; }
        public QPartAlignment AlignmentHorizontal { get; set; }
        public QPadding Padding { get; set; }
    }

    public class QIconConfiguration
    {
        public Size IconSize { get; set; }
        public QMargin Margin { get; set; }
        public QTristateBool Visible { get; set; }
    }

    /// <summary>Settings of a composite item (button, text, icon, group, panel).</summary>
    public class QCompositeItemConfiguration
    {
        private QIconConfiguration _iconConfiguration = new QIconConfiguration();

        public QIconConfiguration IconConfiguration { get { return _iconConfiguration; } }
        public bool StretchVertical { get; set; }
        public QPartAlignment AlignmentHorizontal { get; set; }
        public QPartAlignment AlignmentVertical { get; set; }
        public QPartDirection Direction { get; set; }
        public QMargin Margin { get; set; }
        public QPadding Padding { get; set; }
        public Size IconSize { get; set; }
        public QTristateBool HasHotState { get; set; }
        public QTristateBool HasPressedState { get; set; }
        public Size MinimumSize { get; set; }
    }
}
