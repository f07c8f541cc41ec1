// Stand-in for Qios DevSuite, written for this program: button, combo box, numeric box and status
// bar, each its Windows Forms kin with the Qios settings that the designer code sets.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Qios.DevSuite.Components
{
    public class QButtonAppearance
    {
        public QShape Shape { get; set; }
    }

    public class QButtonConfiguration
    {
        private readonly Button _button;
        private readonly QPartConfiguration _imageConfiguration = new QPartConfiguration();
        private readonly QPartConfiguration _textConfiguration = new QPartConfiguration();
        private string _contentLayoutOrder = "Image, Text";

        internal QButtonConfiguration(Button button)
        {
            _button = button;
        }

        /// <summary>"Text, Image" puts the text before the image, "Image, Text" the image first.</summary>
        public string ContentLayoutOrder
        {
            get { return _contentLayoutOrder; }
            set
            {
                _contentLayoutOrder = value;
                _button.TextImageRelation = value != null && value.Replace(" ", "").StartsWith("Text,", StringComparison.OrdinalIgnoreCase)
                    ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }

        public QPartConfiguration ImageConfiguration { get { return _imageConfiguration; } }
        public QPartConfiguration TextConfiguration { get { return _textConfiguration; } }
    }

    public class QButton : Button
    {
        private readonly QButtonAppearance _appearance = new QButtonAppearance();
        private readonly QButtonConfiguration _configuration;

        public QButton()
        {
            _configuration = new QButtonConfiguration(this);
            // A face of its own: Mono paints a button in its parent's colour, and on a white or
            // ribbon-coloured parent the light half of its frame would vanish.
            BackColor = SystemColors.Control;
        }

        public QButtonAppearance Appearance { get { return _appearance; } }
        public QButtonConfiguration Configuration { get { return _configuration; } }
    }

    public class QComboBoxConfiguration
    {
        private readonly ComboBox _comboBox;
        private QComboBoxStyle _dropDownStyle;

        internal QComboBoxConfiguration(ComboBox comboBox)
        {
            _comboBox = comboBox;
        }

        public QComboBoxStyle DropDownStyle
        {
            get { return _dropDownStyle; }
            set
            {
                _dropDownStyle = value;
                _comboBox.DropDownStyle = value == QComboBoxStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public QInputBoxButtonDrawType InputBoxButtonDrawNormal { get; set; }
    }

    public class QComboBox : ComboBox
    {
        private readonly QComboBoxConfiguration _configuration;

        public QComboBox()
        {
            _configuration = new QComboBoxConfiguration(this);
        }

        public QComboBoxConfiguration Configuration { get { return _configuration; } }
    }

    /// <summary>A NumericUpDown of whole and decimal numbers, without the kin's limit of 100.</summary>
    public class QNumericUpDown : NumericUpDown
    {
        public QNumericUpDown()
        {
            Maximum = int.MaxValue;
        }

        public string FormatString { get; set; }

        /// <summary>
        /// Mono lays the text box under the whole width, the spin buttons over its right end, so
        /// right-aligned text would sit hidden under them: the text box ends where they begin.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Control text = null, buttons = null;
            foreach (Control control in Controls)
            {
                if (control is TextBox)
                    text = control;
                else
                    buttons = control;
            }
            if (text != null && buttons != null && text.Left < buttons.Left && text.Right > buttons.Left)
                text.Width = buttons.Left - text.Left;
        }

        public double NumericValue
        {
            get { return (double)Value; }
            set { Value = (decimal)value; }
        }
    }

    /// <summary>A status bar docked at the bottom, in the colours of the current theme, with a size grip.</summary>
    public class QStatusBar : Control
    {
        public QStatusBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Dock = DockStyle.Bottom;
            Height = 22;
            QGlobalColorSchemeManager.Current.ThemeChanged += OnThemeChanged;
            OnThemeChanged(this, EventArgs.Empty);
        }

        public int TextVerticalMargin { get; set; }

        private void OnThemeChanged(object sender, EventArgs e)
        {
            BackColor = QGlobalColorSchemeManager.Current.Colors.StatusBack;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawSizeGrip(e.Graphics, BackColor, Width - 16, Height - 16, 16, 16);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                QGlobalColorSchemeManager.Current.ThemeChanged -= OnThemeChanged;
            base.Dispose(disposing);
        }
    }
}
