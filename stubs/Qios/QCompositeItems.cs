// Stand-in for Qios DevSuite, written for this program: the composite items (buttons, menu
// items, texts, icons, groups) that ribbon pages, captions and menu windows hold. Each item
// shows itself as a plain Windows Forms control, or as a menu item in a menu window.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Qios.DevSuite.Components
{
    public delegate void QCompositeEventHandler(object sender, QCompositeEventArgs e);

    public class QCompositeEventArgs : EventArgs
    {
        public QCompositeEventArgs(QCompositeItem item)
        {
            Item = item;
        }

        public QCompositeItem Item { get; private set; }
    }

    /// <summary>Items of a page, panel, group, caption or window; the owner rebuilds on change.</summary>
    public class QCompositeItemCollection : Collection<QCompositeItem>
    {
        internal event EventHandler Changed;

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, QCompositeItem item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void SetItem(int index, QCompositeItem item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }
    }

    /// <summary>
    /// An item with a title, icon, tooltip, enabled and checked state. Its control is made on first
    /// use; a click raises ItemActivated, or opens the CustomChildWindow as a menu.
    /// </summary>
    public class QCompositeItem
    {
        private string _title = "";
        private string _toolTipText = "";
        private Icon _icon;
        private bool _enabled = true;
        private bool _checked;
        private bool _userHasRightToExecute = true;
        private readonly QCompositeItemConfiguration _configuration;
        private Control _view;

        public QCompositeItem()
        {
            _configuration = CreateConfiguration();
        }

        internal virtual QCompositeItemConfiguration CreateConfiguration()
        {
            return new QCompositeItemConfiguration();
        }

        public QCompositeItemConfiguration Configuration
        {
            get { return _configuration; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value ?? ""; RefreshView(); }
        }

        public string ToolTipText
        {
            get { return _toolTipText; }
            set { _toolTipText = value ?? ""; RefreshView(); }
        }

        public Icon Icon
        {
            get { return _icon; }
            set { _icon = value; RefreshView(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; RefreshView(); }
        }

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; RefreshView(); }
        }

        public bool UserHasRightToExecute
        {
            get { return _userHasRightToExecute; }
            set { _userHasRightToExecute = value; RefreshView(); }
        }

        public string ItemName { get; set; }

        public QCompositeWindow CustomChildWindow { get; set; }

        public event QCompositeEventHandler ItemActivated;

        protected virtual void OnItemActivated(QCompositeEventArgs e)
        {
            if (ItemActivated != null)
                ItemActivated(this, e);
        }

        internal bool CanExecute
        {
            get { return _enabled && _userHasRightToExecute; }
        }

        internal void Activate()
        {
            if (CanExecute)
                OnItemActivated(new QCompositeEventArgs(this));
        }

        internal Control View
        {
            get
            {
                if (_view == null)
                {
                    _view = CreateView();
                    UpdateView(_view);
                }
                return _view;
            }
        }

        /// <summary>The size the item's control asks for; layout may stretch or cut the control itself.</summary>
        internal Size ViewSize { get; set; }

        internal virtual Size PreferredViewSize
        {
            get { return ViewSize; }
        }

        internal bool HasView
        {
            get { return _view != null; }
        }

        /// <summary>Drops the control made so far; the container shows the item anew.</summary>
        internal void ReplaceView()
        {
            if (_view == null)
                return;
            IQItemContainer owner = _view.Parent as IQItemContainer;
            _view = null;
            if (owner != null)
                owner.Rebuild();
        }

        internal void RefreshView()
        {
            if (_view == null)
                return;
            UpdateView(_view);
            QLayout.RequestLayout(_view);
        }

        internal virtual Control CreateView()
        {
            QItemButton button = new QItemButton();
            button.Click += delegate
            {
                if (CustomChildWindow != null)
                    CustomChildWindow.ShowMenu(button, new Point(0, button.Height));
                else
                    Activate();
            };
            return button;
        }

        internal virtual void UpdateView(Control view)
        {
            QItemButton button = (QItemButton)view;
            Size iconSize = _configuration.IconConfiguration.IconSize;
            if (iconSize.IsEmpty)
                iconSize = _configuration.IconSize;
            using (Bitmap icon = _icon == null ? null : _icon.ToBitmap())
                ViewSize = button.SetContent(_title, icon, iconSize, _configuration.IconConfiguration.Margin);
            button.Size = ViewSize;
            button.Enabled = CanExecute;
            button.Checked = _checked;
            QToolTips.Set(button, _toolTipText);
        }
    }

    public class QCompositeButton : QCompositeItem
    {
    }

    public class QCompositeMenuItem : QCompositeItem
    {
    }

    public class QCompositeLargeMenuItem : QCompositeMenuItem
    {
    }

    public class QCompositeSeparator : QCompositeItem
    {
        internal override Control CreateView()
        {
            return new Label();
        }

        internal override void UpdateView(Control view)
        {
            Label line = (Label)view;
            line.BorderStyle = BorderStyle.Fixed3D;
            line.Size = ViewSize = new Size(2, 40);
        }
    }

    public class QCompositeText : QCompositeItem
    {
        internal override Control CreateView()
        {
            Label label = new Label();
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.Margin = Padding.Empty;
            return label;
        }

        internal override void UpdateView(Control view)
        {
            Label label = (Label)view;
            label.Text = Title;
            label.Enabled = CanExecute;
            label.Size = ViewSize = Title.Length == 0 ? Size.Empty : TextRenderer.MeasureText(Title, label.Font) + new Size(2, 2);
            QToolTips.Set(label, ToolTipText);
        }
    }

    /// <summary>An image item; the program gives it no image, so it takes no room.</summary>
    public class QCompositeImage : QCompositeItem
    {
        internal override Control CreateView()
        {
            return new Control();
        }

        internal override void UpdateView(Control view)
        {
            view.Size = ViewSize = Size.Empty;
        }
    }

    public class QCompositeIcon : QCompositeItem
    {
        internal override Control CreateView()
        {
            PictureBox box = new PictureBox();
            box.SizeMode = PictureBoxSizeMode.StretchImage;
            return box;
        }

        internal override void UpdateView(Control view)
        {
            PictureBox box = (PictureBox)view;
            box.Image = Icon == null ? null : Icon.ToBitmap();
            Size size = Configuration.IconSize.IsEmpty && Icon != null ? Icon.Size : Configuration.IconSize;
            box.Size = ViewSize = Icon == null ? Size.Empty : size;
        }
    }

    /// <summary>An item that shows a given control in its place.</summary>
    public class QCompositeItemControl : QCompositeItem
    {
        private Control _control;
        private Size _controlSize;

        public Control Control
        {
            get { return _control; }
            set
            {
                _control = value;
                _controlSize = value == null ? Size.Empty : value.Size;
                ReplaceView();
            }
        }

        internal override Size PreferredViewSize
        {
            get
            {
                if (_control == null)
                    return Size.Empty;
                return _control.AutoSize ? _control.PreferredSize : _controlSize;
            }
        }

        internal override Control CreateView()
        {
            return _control ?? new Control();
        }

        internal override void UpdateView(Control view)
        {
            if (_control == null)
                view.Size = Size.Empty;
        }
    }

    /// <summary>An item that holds other items, shown side by side or one under another.</summary>
    public class QCompositeGroup : QCompositeItem
    {
        private readonly QCompositeItemCollection _items = new QCompositeItemCollection();

        public QCompositeGroup()
        {
            _items.Changed += delegate { if (HasView) ((QItemHost)View).Rebuild(); };
        }

        public QCompositeItemCollection Items
        {
            get { return _items; }
        }

        internal override Control CreateView()
        {
            return new QItemHost(this);
        }

        internal override void UpdateView(Control view)
        {
            view.Enabled = CanExecute;
        }
    }

    /// <summary>
    /// A window of items (main menu, sub-menu). The stand-in shows it as a context menu: items by
    /// title and icon, separators, sub-menus from an item's CustomChildWindow, and an item is
    /// enabled by Enabled and UserHasRightToExecute.
    /// </summary>
    public class QCompositeWindow : UserControl
    {
        private readonly QCompositeItemCollection _items = new QCompositeItemCollection();
        private ContextMenuStrip _menu;

        public QCompositeItemCollection Items
        {
            get { return _items; }
        }

        internal void ShowMenu(Control owner, Point location)
        {
            if (_menu != null)
                _menu.Dispose();
            _menu = new ContextMenuStrip();
            FillMenu(_menu.Items);
            _menu.Show(owner, location);
        }

        internal virtual void FillMenu(ToolStripItemCollection target)
        {
            AddMenuItems(target, _items);
        }

        internal static void AddMenuItems(ToolStripItemCollection target, IEnumerable<QCompositeItem> items)
        {
            foreach (QCompositeItem item in items)
            {
                if (item is QCompositeSeparator)
                {
                    target.Add(new ToolStripSeparator());
                    continue;
                }
                ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Title, item.Icon == null ? null : item.Icon.ToBitmap());
                menuItem.Enabled = item.CanExecute;
                menuItem.Checked = item.Checked;
                menuItem.ToolTipText = item.ToolTipText;
                if (item.CustomChildWindow != null)
                {
                    item.CustomChildWindow.FillMenu(menuItem.DropDownItems);
                }
                else
                {
                    QCompositeItem activated = item;
                    menuItem.Click += delegate { activated.Activate(); };
                }
                target.Add(menuItem);
            }
        }
    }

    /// <summary>The button that shows an item: icon above title, drawn flat, highlighted when checked.</summary>
    internal class QItemButton : Button
    {
        private bool _checked;

        public QItemButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TextImageRelation = TextImageRelation.ImageAboveText;
            ImageAlign = ContentAlignment.MiddleCenter;
            TextAlign = ContentAlignment.MiddleCenter;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            TabStop = false;
            SetStyle(ControlStyles.Selectable, false);
        }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                FlatAppearance.BorderSize = value ? 1 : 0;
                FlatAppearance.BorderColor = Color.FromArgb(194, 138, 48);
                BackColor = value ? Color.FromArgb(255, 213, 140) : Color.Empty;
            }
        }

        /// <summary>
        /// Shows the title under a copy of the image scaled to imageSize (its own size when empty);
        /// returns the size that fits them.
        /// </summary>
        public Size SetContent(string title, Image source, Size imageSize, QMargin margin)
        {
            Image old = Image;
            Image image = source == null ? null : new Bitmap(source, imageSize.IsEmpty ? source.Size : imageSize);
            Text = title;
            Image = image;
            if (old != null)
                old.Dispose();
            Size imageArea = image == null ? Size.Empty : new Size(image.Width + margin.Left + margin.Right, image.Height + margin.Top + margin.Bottom);
            Size textArea = title.Length == 0 ? Size.Empty : TextRenderer.MeasureText(title, Font);
            return new Size(Math.Max(imageArea.Width, textArea.Width) + 8, imageArea.Height + textArea.Height + 8);
        }
    }

    internal static class QToolTips
    {
        private static ToolTip s_toolTip;

        internal static void Set(Control control, string text)
        {
            if (s_toolTip == null)
                s_toolTip = new ToolTip();
            s_toolTip.SetToolTip(control, text);
        }
    }

    /// <summary>Marks the stand-in's containers that lay out item controls.</summary>
    internal interface IQItemContainer
    {
        void Rebuild();
    }

    /// <summary>The control of a group: its items' controls in a row or a column.</summary>
    internal class QItemHost : Panel, IQItemContainer
    {
        private readonly QCompositeGroup _group;

        public QItemHost(QCompositeGroup group)
        {
            _group = group;
            Margin = Padding.Empty;
            Rebuild();
        }

        internal QCompositeGroup Group
        {
            get { return _group; }
        }

        public void Rebuild()
        {
            QLayout.Rebuild(this, _group.Items);
        }

        internal virtual Size Measure()
        {
            Size size = QLayout.Measure(_group.Items, _group.Configuration.Direction == QPartDirection.Vertical);
            Size minimum = _group.Configuration.MinimumSize;
            return new Size(Math.Max(size.Width + Padding.Horizontal, minimum.Width), Math.Max(size.Height + Padding.Vertical, minimum.Height));
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            QLayout.Arrange(_group.Items, DisplayRectangle, _group.Configuration.Direction == QPartDirection.Vertical, false);
        }
    }

    /// <summary>Measures and places item controls: in a row (centred, or stretched) or in a column.</summary>
    internal static class QLayout
    {
        private const int Spacing = 2;

        internal static void Rebuild(Control container, IList<QCompositeItem> items)
        {
            container.SuspendLayout();
            container.Controls.Clear();
            foreach (QCompositeItem item in items)
                container.Controls.Add(item.View);
            container.ResumeLayout(true);
            RequestLayout(container);
        }

        internal static Size Preferred(QCompositeItem item)
        {
            QItemHost host = item.View as QItemHost;
            return host != null ? host.Measure() : item.PreferredViewSize;
        }

        internal static Size Measure(IEnumerable<QCompositeItem> items, bool vertical)
        {
            int along = 0, across = 0, count = 0;
            foreach (QCompositeItem item in items)
            {
                Size size = Preferred(item);
                along += (vertical ? size.Height : size.Width) + (count > 0 ? Spacing : 0);
                across = Math.Max(across, vertical ? size.Width : size.Height);
                count++;
            }
            return vertical ? new Size(across, along) : new Size(along, across);
        }

        internal static void Arrange(IEnumerable<QCompositeItem> items, Rectangle area, bool vertical, bool stretchGroups)
        {
            int position = vertical ? area.Top : area.Left;
            foreach (QCompositeItem item in items)
            {
                Size size = Preferred(item);
                Control view = item.View;
                if (vertical)
                {
                    view.SetBounds(area.Left, position, size.Width, size.Height);
                    position += size.Height + Spacing;
                }
                else
                {
                    bool stretch = item.Configuration.StretchVertical || (stretchGroups && item is QCompositeGroup);
                    int height = stretch ? area.Height : Math.Min(size.Height, area.Height);
                    view.SetBounds(position, area.Top + (area.Height - height) / 2, size.Width, height);
                    position += size.Width + Spacing;
                }
                if (view is IQItemContainer)
                    view.PerformLayout();
            }
        }

        /// <summary>Lays out again the outermost item container around a control whose size changed.</summary>
        internal static void RequestLayout(Control view)
        {
            Control top = null;
            for (Control parent = view.Parent; parent is IQItemContainer; parent = parent.Parent)
                top = parent;
            if (view is IQItemContainer && top == null)
                top = view;
            if (top != null)
                top.PerformLayout();
        }
    }
}
