// Stand-in for Qios DevSuite, written for this program: one colour scheme for the whole program.
// Setting CurrentTheme recolours the ribbon, the caption and the status bar at once.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Qios.DevSuite.Components
{
    public class QGlobalColorSchemeManager : Component
    {
        private static readonly QColorScheme s_global = new QColorScheme();

        public QGlobalColorSchemeManager(IContainer container)
        {
            container.Add(this);
        }

        public QColorScheme Global
        {
            get { return s_global; }
        }

        internal static QColorScheme Current
        {
            get { return s_global; }
        }
    }

    public class QThemeInfo
    {
        public QThemeInfo(string name, string inheritFromTheme, string description)
        {
            Name = name;
            InheritFromTheme = inheritFromTheme;
            Description = description;
        }

        public string Name { get; private set; }
        public string InheritFromTheme { get; private set; }
        public string Description { get; private set; }
    }

    /// <summary>A colour that a theme may override (SetColor); otherwise the theme's own colour.</summary>
    public class QColor
    {
        private readonly Dictionary<string, Color> _colors = new Dictionary<string, Color>();

        public void SetColor(string themeName, Color color, bool fireEvents)
        {
            _colors[themeName] = color;
        }

        internal Color GetColor(string themeName, Color themeColor)
        {
            Color color;
            return _colors.TryGetValue(themeName, out color) ? color : themeColor;
        }
    }

    public class QColorScheme
    {
        private string _currentTheme = "Default";
        private readonly QColor _ribbonCaptionApplicationText = new QColor();
        private readonly QColor _statusBarBackground2 = new QColor();
        private readonly List<QThemeInfo> _themes = new List<QThemeInfo>();

        internal event EventHandler ThemeChanged;

        public string CurrentTheme
        {
            get { return _currentTheme; }
            set
            {
                _currentTheme = value;
                if (ThemeChanged != null)
                    ThemeChanged(this, EventArgs.Empty);
            }
        }

        public bool InheritCurrentThemeFromWindows { get; set; }
        public QColor RibbonCaptionApplicationText { get { return _ribbonCaptionApplicationText; } }
        public QColor StatusBarBackground2 { get { return _statusBarBackground2; } }
        public List<QThemeInfo> Themes { get { return _themes; } }

        internal QThemeColors Colors
        {
            get
            {
                QThemeColors colors = QThemeColors.For(_currentTheme);
                colors.CaptionText = _ribbonCaptionApplicationText.GetColor(_currentTheme, colors.CaptionText);
                colors.StatusBack = _statusBarBackground2.GetColor(_currentTheme, colors.StatusBack);
                return colors;
            }
        }
    }

    /// <summary>The colours of one theme.</summary>
    internal class QThemeColors
    {
        public Color CaptionBack, CaptionText, RibbonBack, PageBack, PanelBack, PanelBorder, PanelText, StatusBack;

        private static QThemeColors Make(Color captionBack, Color captionText, Color ribbonBack, Color pageBack, Color panelBack, Color panelBorder, Color panelText, Color statusBack)
        {
            QThemeColors c = new QThemeColors();
            c.CaptionBack = captionBack;
            c.CaptionText = captionText;
            c.RibbonBack = ribbonBack;
            c.PageBack = pageBack;
            c.PanelBack = panelBack;
            c.PanelBorder = panelBorder;
            c.PanelText = panelText;
            c.StatusBack = statusBack;
            return c;
        }

        internal static QThemeColors For(string theme)
        {
            switch (theme)
            {
                case "LunaBlue":
                    return Make(Color.FromArgb(191, 219, 255), Color.FromArgb(21, 66, 139), Color.FromArgb(191, 219, 255), Color.FromArgb(219, 234, 251),
                        Color.FromArgb(208, 225, 247), Color.FromArgb(141, 178, 227), Color.FromArgb(21, 66, 139), Color.FromArgb(191, 219, 255));
                case "LunaOlive":
                    return Make(Color.FromArgb(226, 231, 191), Color.FromArgb(80, 90, 40), Color.FromArgb(226, 231, 191), Color.FromArgb(240, 242, 222),
                        Color.FromArgb(232, 236, 205), Color.FromArgb(164, 185, 127), Color.FromArgb(80, 90, 40), Color.FromArgb(226, 231, 191));
                case "LunaSilver":
                    return Make(Color.FromArgb(216, 218, 228), Color.FromArgb(60, 60, 80), Color.FromArgb(216, 218, 228), Color.FromArgb(238, 239, 244),
                        Color.FromArgb(227, 229, 236), Color.FromArgb(165, 172, 181), Color.FromArgb(60, 60, 80), Color.FromArgb(216, 218, 228));
                case "VistaBlack":
                    return Make(Color.FromArgb(45, 45, 45), Color.FromArgb(220, 220, 220), Color.FromArgb(60, 60, 60), Color.FromArgb(83, 83, 83),
                        Color.FromArgb(100, 100, 100), Color.FromArgb(30, 30, 30), Color.FromArgb(235, 235, 235), Color.FromArgb(45, 45, 45));
                case "HighContrast":
                    return Make(Color.Black, Color.White, Color.Black, Color.Black, Color.Black, Color.White, Color.White, Color.Black);
                default:
                    return Make(SystemColors.Control, SystemColors.ControlText, SystemColors.Control, SystemColors.ControlLightLight,
                        SystemColors.Control, SystemColors.ControlDark, SystemColors.ControlText, SystemColors.Control);
            }
        }
    }
}
