// Stand-in for Qios DevSuite, written for this program: the balloon (a small borderless window
// with a text and a tail pointing at a point, made from the window class its configuration
// names) and the information box
// (a modal box of a text and buttons).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Qios.DevSuite.Components
{
    public class QBalloonWindowAppearance
    {
        public QShape Shape { get; set; }
        public bool ShadeVisible { get; set; }
    }

    public class QBalloonWindowConfiguration
    {
        public QBalloonWindowConfiguration()
        {
            TextPadding = new QPadding(5, 5, 5, 5);
        }

        public bool CanActivate { get; set; }
        public bool CanClose { get; set; }
        public bool CanMove { get; set; }
        public bool TopMost { get; set; }
        public QPadding TextPadding { get; set; }
        public Point CloseButtonOffset { get; set; }
    }

    public class QBalloonWindowColorScheme
    {
        private readonly QColor _balloonWindowBackground1 = new QColor();

        public QColor BalloonWindowBackground1 { get { return _balloonWindowBackground1; } }
    }

    /// <summary>
    /// A borderless window that shows MarkupText (as plain text) in a frame with a tail at the top
    /// left, with a close mark at the top right when CanClose, dragged by the mouse when CanMove.
    /// Controls added to it keep their distance from its bottom edge.
    /// </summary>
    public class QBalloonWindow : Form
    {
        private const int CloseSize = 14;
        private const int TailHeight = 12;
        private const int TailLeft = 20;
        private readonly QBalloonWindowAppearance _appearance = new QBalloonWindowAppearance();
        private readonly QBalloonWindowColorScheme _colorScheme = new QBalloonWindowColorScheme();
        private readonly QBalloonWindowConfiguration _configuration = new QBalloonWindowConfiguration();
        private string _markupText = "";
        private Point _dragStart;
        private bool _dragging;

        public QBalloonWindow()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public QBalloonWindowAppearance Appearance { get { return _appearance; } }
        public QBalloonWindowColorScheme ColorScheme { get { return _colorScheme; } }
        public QBalloonWindowConfiguration Configuration { get { return _configuration; } }

        public string MarkupText
        {
            get { return _markupText; }
            set { _markupText = value ?? ""; Invalidate(); }
        }

        /// <summary>Raises a top-most balloon once more above the windows shown after it.</summary>
        internal void RaiseOnce(object sender, EventArgs e)
        {
            Application.Idle -= RaiseOnce;
            if (!IsDisposed)
                BringToFront();
        }

        protected override bool ShowWithoutActivation
        {
            get { return !_configuration.CanActivate; }
        }

        /// <summary>The top left of the content: the shape's content bounds, else just under the tail.</summary>
        private Point ContentOrigin
        {
            get
            {
                QShape shape = _appearance.Shape;
                return shape != null && !shape.ContentBounds.IsEmpty ? shape.ContentBounds.Location : new Point(6, TailHeight + 6);
            }
        }

        private Rectangle CloseBounds
        {
            get { return new Rectangle(Width - CloseSize - 6 - _configuration.CloseButtonOffset.X, ContentOrigin.Y + _configuration.CloseButtonOffset.Y, CloseSize, CloseSize); }
        }

        /// <summary>
        /// The text's area: inside the padding, as far from the right edge as the content origin
        /// is from the left (and from the bottom as from the top), left of the close mark.
        /// </summary>
        private Rectangle TextBounds
        {
            get
            {
                Point origin = ContentOrigin;
                QPadding padding = _configuration.TextPadding;
                int right = Math.Max(origin.X + padding.Right, _configuration.CanClose ? CloseSize + 8 + _configuration.CloseButtonOffset.X : 0);
                Rectangle text = new Rectangle(origin.X + padding.Left, origin.Y + padding.Top, 0, 0);
                text.Width = Width - text.Left - right;
                text.Height = Height - text.Top - padding.Bottom - origin.Y;
                return text;
            }
        }

        /// <summary>The outline: a box under a tail whose tip is at the top, TailLeft from the left.</summary>
        private Point[] Outline(int width, int height)
        {
            return new Point[] { new Point(0, TailHeight), new Point(TailLeft, TailHeight), new Point(TailLeft, 0), new Point(TailLeft + TailHeight, TailHeight),
                new Point(width, TailHeight), new Point(width, height), new Point(0, height) };
        }

        /// <summary>
        /// Fits the window to its text, no wider than designed, moves the controls added to it
        /// with its bottom edge, and puts the tail's tip on the point (in screen coordinates).
        /// </summary>
        internal void PointAt(Point point)
        {
            Rectangle designed = TextBounds;
            Size text = TextRenderer.MeasureText(_markupText, Font, new Size(Math.Max(1, designed.Width), 0), TextFormatFlags.WordBreak);
            int width = Width - designed.Width + text.Width;
            int height = Height - designed.Height + text.Height;
            foreach (Control control in Controls)
            {
                control.Top += height - Height;
                width = Math.Max(width, control.Right + ContentOrigin.X);
            }
            Size = new Size(width, height);
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddPolygon(Outline(width, height));
                Region = new Region(path);
            }
            Location = new Point(point.X - TailLeft, point.Y);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(_colorScheme.BalloonWindowBackground1.GetColor(QGlobalColorSchemeManager.Current.CurrentTheme, SystemColors.Info));
            g.DrawPolygon(SystemPens.ControlDark, Outline(Width - 1, Height - 1));
            TextRenderer.DrawText(g, _markupText, Font, TextBounds, SystemColors.InfoText, TextFormatFlags.WordBreak | TextFormatFlags.Left | TextFormatFlags.Top);
            if (_configuration.CanClose)
            {
                Rectangle close = CloseBounds;
                g.DrawLine(SystemPens.ControlDarkDark, close.Left + 3, close.Top + 3, close.Right - 3, close.Bottom - 3);
                g.DrawLine(SystemPens.ControlDarkDark, close.Left + 3, close.Bottom - 3, close.Right - 3, close.Top + 3);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            if (_configuration.CanClose && CloseBounds.Contains(e.Location))
                Close();
            else if (_configuration.CanMove)
            {
                _dragging = true;
                _dragStart = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
                Location = new Point(Location.X + e.X - _dragStart.X, Location.Y + e.Y - _dragStart.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragging = false;
        }
    }

    public class QBalloonConfiguration
    {
        private readonly QBalloonWindowAppearance _balloonWindowAppearance = new QBalloonWindowAppearance();
        private readonly QBalloonWindowConfiguration _balloonWindowConfiguration = new QBalloonWindowConfiguration();

        public QBalloonWindowAppearance BalloonWindowAppearance { get { return _balloonWindowAppearance; } }
        public QBalloonWindowConfiguration BalloonWindowConfiguration { get { return _balloonWindowConfiguration; } }

        /// <summary>The window class, "Namespace.Type, Assembly"; empty for a plain QBalloonWindow.</summary>
        public string BalloonWindowClassReference { get; set; }
        public int InitialDelay { get; set; }
        public bool ShowOnHover { get; set; }
    }

    /// <summary>Shows a balloon window with a text at a point of the screen.</summary>
    public class QBalloon : Component
    {
        private readonly QBalloonConfiguration _configuration = new QBalloonConfiguration();

        public QBalloonConfiguration Configuration { get { return _configuration; } }

        public void Show(Point location, string text, bool activate)
        {
            Type windowType = string.IsNullOrEmpty(_configuration.BalloonWindowClassReference)
                ? typeof(QBalloonWindow) : Type.GetType(_configuration.BalloonWindowClassReference, true);
            QBalloonWindow window = (QBalloonWindow)Activator.CreateInstance(windowType);
            QBalloonWindowConfiguration settings = _configuration.BalloonWindowConfiguration;
            window.Configuration.CanActivate = settings.CanActivate;
            window.Configuration.CanClose = settings.CanClose;
            window.Configuration.CanMove = settings.CanMove;
            window.Configuration.TextPadding = settings.TextPadding;
            window.TopMost = settings.TopMost;
            window.MarkupText = text;
            window.PointAt(location);
            window.Show();
            if (activate)
                window.Activate();
            if (window.TopMost)
                Application.Idle += window.RaiseOnce;
        }
    }

    public delegate void QBalloonButtonClickHandler(object sender, EventArgs e);

    public class QInformationBoxButton
    {
        public QInformationBoxButton(string text, QBalloonButtonClickHandler clickHandler)
        {
            Text = text;
            ClickHandler = clickHandler;
        }

        public string Text { get; private set; }
        public QBalloonButtonClickHandler ClickHandler { get; private set; }
    }

    /// <summary>
    /// A modal box with a caption, an information icon (ShowIcon), the Text and a row of Buttons;
    /// a button calls its handler, OnCloseClick closes the box. Show returns OK when a button
    /// closed it, Cancel when the window was closed.
    /// </summary>
    public class QInformationBox : Component
    {
        private readonly List<QInformationBoxButton> _buttons = new List<QInformationBoxButton>();
        private readonly string _caption;
        private Form _form;

        public QInformationBox(string caption)
        {
            _caption = caption;
            Text = "";
            CanClose = true;
            CanSize = true;
            ShowIcon = true;
            _buttons.Add(new QInformationBoxButton("V redu", OnCloseClick));
        }

        public string Text { get; set; }
        public bool CanClose { get; set; }
        public bool CanSize { get; set; }
        public bool ShowIcon { get; set; }

        public List<QInformationBoxButton> Buttons { get { return _buttons; } }

        public void OnCloseClick(object sender, EventArgs e)
        {
            if (_form != null)
            {
                _form.DialogResult = DialogResult.OK;
                _form.Close();
            }
        }

        public DialogResult Show()
        {
            using (Form form = new Form())
            {
                _form = form;
                form.Text = _caption;
                form.FormBorderStyle = CanSize ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
                form.ControlBox = CanClose;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterParent;

                Label label = new Label();
                label.Text = Text;
                label.Dock = DockStyle.Fill;
                label.Padding = new Padding(12, 12, 12, 8);
                PictureBox icon = new PictureBox();
                icon.Dock = DockStyle.Left;
                icon.Width = ShowIcon ? 44 : 0;
                icon.Padding = new Padding(12, 12, 0, 0);
                icon.Image = ShowIcon ? SystemIcons.Information.ToBitmap() : null;

                FlowLayoutPanel buttons = new FlowLayoutPanel();
                buttons.FlowDirection = FlowDirection.RightToLeft;
                buttons.Dock = DockStyle.Bottom;
                buttons.Height = 40;
                buttons.Padding = new Padding(8);
                for (int i = _buttons.Count - 1; i >= 0; i--)
                {
                    QInformationBoxButton definition = _buttons[i];
                    Button button = new Button();
                    button.Text = definition.Text;
                    button.AutoSize = true;
                    if (definition.ClickHandler != null)
                        button.Click += new EventHandler(definition.ClickHandler);
                    buttons.Controls.Add(button);
                }

                Size text = TextRenderer.MeasureText(Text, form.Font, new Size(400, 0), TextFormatFlags.WordBreak);
                form.ClientSize = new Size(icon.Width + Math.Max(text.Width, 200) + label.Padding.Horizontal, Math.Max(text.Height, 32) + label.Padding.Vertical + buttons.Height);
                form.Controls.Add(label);
                form.Controls.Add(icon);
                form.Controls.Add(buttons);
                try
                {
                    return form.ShowDialog();
                }
                finally
                {
                    _form = null;
                }
            }
        }
    }
}
