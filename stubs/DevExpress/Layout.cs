// Stand-in for the DevExpress WinForms controls the module uses, built on System.Windows.Forms.
// DevExpress.XtraLayout: LayoutControl places the controls of its layout items. Items keep the
// Location / Size the designer gave them (relative to their group); items without a Size are
// stacked top to bottom. An item shows its Text as a label left of its control; bordered groups
// become group boxes and tabbed groups become tab controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>Item padding; note the constructor order: left, right, top, bottom.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left == Right && Left == Top && Left == Bottom ? Left : -1; } set { Left = Right = Top = Bottom = value; } }
        public static Padding Empty { get { return new Padding(0); } }
    }

    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;
    using LayoutPadding = DevExpress.XtraLayout.Utils.Padding;

    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class OptionsItemText
    {
        private int _distance = 5;
        internal event EventHandler Changed;
        public int TextToControlDistance { get { return _distance; } set { _distance = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>Base of layout items and groups: a rectangle (Location, Size) in its parent group.</summary>
    public abstract class BaseLayoutItem : ISupportInitialize
    {
        private string _text = "";
        private Point _location;
        private Size _size;
        private bool _textVisible = true;
        private LayoutPadding _padding = new LayoutPadding(2);
        private Size _textSize;
        private LayoutVisibility _visibility = LayoutVisibility.Always;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string CustomizationFormText { get; set; }
        /// <summary>
        /// Only stored in this stub, so no item is highlighted under the mouse. DevExpress
        /// highlights items on hover when this is true.
        /// </summary>
        public bool AllowHotTrack { get; set; } = true;
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are only stored here, and the placement below
        /// never holds an item to them. DevExpress applies MinSize and MaxSize to an item when
        /// SizeConstraintsType is Custom.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }

        public string Text { get { return _text; } set { _text = value ?? ""; Changed(); } }
        public Point Location { get { return _location; } set { _location = value; Changed(); } }
        public Size Size { get { return _size; } set { _size = value; Changed(); } }
        public int Width { get { return _size.Width; } set { Size = new Size(value, _size.Height); } }
        public int Height { get { return _size.Height; } set { Size = new Size(_size.Width, value); } }
        public bool TextVisible { get { return _textVisible; } set { _textVisible = value; Changed(); } }
        public Size TextSize { get { return _textSize; } set { _textSize = value; Changed(); } }
        public LayoutPadding Padding { get { return _padding; } set { _padding = value; Changed(); } }
        /// <summary>
        /// Spacing is stored but never read by the placement code, and setting it does not mark the
        /// layout dirty. DevExpress adds it around the item.
        /// </summary>
        public LayoutPadding Spacing { get; set; }
        public LayoutVisibility Visibility { get { return _visibility; } set { _visibility = value; Changed(); } }

        /// <summary>The group this item belongs to.</summary>
        public BaseLayoutItem Parent { get; internal set; }

        internal LayoutControl RootOwner { get; set; }

        public LayoutControl Owner
        {
            get
            {
                BaseLayoutItem i = this;
                while (i.Parent != null) i = i.Parent;
                return i.RootOwner;
            }
        }

        internal bool IsShown { get { return _visibility == LayoutVisibility.Always || _visibility == LayoutVisibility.OnlyInRuntime; } }

        public void BeginInit() { }
        public void EndInit() { }

        protected void Changed()
        {
            LayoutControl owner = Owner;
            if (owner != null) owner.MarkDirty();
        }
    }

    /// <summary>An item holding one control, with an optional text label at its left.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;

        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control)
        {
            if (layoutControl != null && layoutControl.Root != null) layoutControl.Root.Items.Add(this);
            Control = control;
        }

        public Control Control { get { return _control; } set { _control = value; Changed(); } }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
    {
        private readonly List<BaseLayoutItem> _items = new List<BaseLayoutItem>();
        private readonly BaseLayoutItem _owner;

        internal LayoutGroupItemCollection(BaseLayoutItem owner) { _owner = owner; }

        public int Count { get { return _items.Count; } }
        public BaseLayoutItem this[int index] { get { return _items[index]; } }

        public void Add(BaseLayoutItem item)
        {
            if (_items.Contains(item)) return;
            item.Parent = _owner;
            _items.Add(item);
            Notify();
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem i in items)
            {
                if (_items.Contains(i)) continue;
                i.Parent = _owner;
                _items.Add(i);
            }
            Notify();
        }

        public void Remove(BaseLayoutItem item)
        {
            if (!_items.Remove(item)) return;
            item.Parent = null;
            Notify();
        }

        public void Clear()
        {
            foreach (BaseLayoutItem i in _items) i.Parent = null;
            _items.Clear();
            Notify();
        }

        public int IndexOf(BaseLayoutItem item) { return _items.IndexOf(item); }
        public bool Contains(BaseLayoutItem item) { return _items.Contains(item); }

        private void Notify()
        {
            LayoutControl owner = _owner.Owner;
            if (owner != null) owner.MarkDirty();
        }

        public IEnumerator<BaseLayoutItem> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }

    /// <summary>A group of items; with GroupBordersVisible it is drawn as a captioned box.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        private bool _groupBordersVisible = true;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
            OptionsItemText.Changed += (s, e) => Changed();
        }

        public LayoutGroupItemCollection Items { get; private set; }
        public bool GroupBordersVisible { get { return _groupBordersVisible; } set { _groupBordersVisible = value; Changed(); } }
        /// <summary>
        /// Only stored in this stub: a group without borders always places its items directly at
        /// its own origin, with no indent, whatever this value is. DevExpress uses it to decide
        /// whether such groups get indents.
        /// </summary>
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        public LayoutControlItem AddItem(string text, Control control)
        {
            LayoutControlItem item = new LayoutControlItem();
            item.Text = text;
            item.Control = control;
            Items.Add(item);
            return item;
        }

        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            Items.Add(item);
            return item;
        }

        public LayoutControlGroup AddGroup(string text)
        {
            LayoutControlGroup g = new LayoutControlGroup();
            g.Text = text;
            Items.Add(g);
            return g;
        }

        public TabbedControlGroup AddTabbedGroup()
        {
            TabbedControlGroup t = new TabbedControlGroup();
            Items.Add(t);
            return t;
        }
    }

    /// <summary>Groups shown as the pages of a tab control.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        private int _selectedIndex;
        internal TabControl View;

        public TabbedControlGroup() { TabPages = new LayoutGroupItemCollection(this); }

        public LayoutGroupItemCollection TabPages { get; private set; }

        public event EventHandler SelectedPageChanged;

        public int SelectedTabPageIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (_selectedIndex == value) return;
                _selectedIndex = value;
                if (View != null && value >= 0 && value < View.TabPages.Count) View.SelectedIndex = value;
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public LayoutControlGroup SelectedTabPage
        {
            get { return _selectedIndex >= 0 && _selectedIndex < TabPages.Count ? TabPages[_selectedIndex] as LayoutControlGroup : null; }
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }

        public LayoutControlGroup AddTabPage(string text)
        {
            LayoutControlGroup g = new LayoutControlGroup();
            g.Text = text;
            TabPages.Add(g);
            return g;
        }
    }

    /// <summary>Lays out the controls of the items of Root (see the file comment).</summary>
    public class LayoutControl : Control, ISupportInitialize, IStyleController
    {
        private const int RootIndent = 10;
        private LayoutControlGroup _root;
        private readonly List<Control> _generated = new List<Control>();
        private readonly List<Control> _placed = new List<Control>();
        private bool _dirty = true;
        private bool _usesFlow;
        private bool _posted;
        private bool _building;
        private int _lock;

        public LayoutControl()
        {
            OptionsCustomizationForm = new OptionsCustomizationForm();
            Root = new LayoutControlGroup();
            Root.GroupBordersVisible = false;
            Root.TextVisible = false;
        }

        protected override Size DefaultSize { get { return new Size(180, 120); } }

        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
        /// <summary>
        /// Only stored in this stub: no customization menu or form is ever offered. DevExpress lets
        /// the user customize the layout at runtime when this is true.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;

        public LayoutControlGroup Root
        {
            get { return _root; }
            set
            {
                if (_root != null) _root.RootOwner = null;
                _root = value;
                if (_root != null) _root.RootOwner = this;
                MarkDirty();
            }
        }

        public void BeginUpdate() { _lock++; }
        public void EndUpdate() { if (_lock > 0) _lock--; if (_lock == 0 && _dirty) EnsureBuilt(); }
        public void BeginInit() { _lock++; }
        public void EndInit() { EndUpdate(); }

        internal void MarkDirty()
        {
            _dirty = true;
            if (_lock > 0 || _posted || _building || !IsHandleCreated) return;
            _posted = true;
            BeginInvoke((MethodInvoker)delegate { _posted = false; EnsureBuilt(); });
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureBuilt();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            if (_usesFlow) _dirty = true;
            base.OnSizeChanged(e);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (_lock == 0) EnsureBuilt();
            base.OnLayout(levent);
        }

        /// <summary>Places the item controls now if the layout changed since the last time.</summary>
        public void EnsureBuilt()
        {
            if (!_dirty || _building || _root == null) return;
            _dirty = false;
            _building = true;
            SuspendLayout();
            try
            {
                foreach (Control c in _placed)
                    if (!c.IsDisposed && c.Parent != this) c.Parent = this;
                _placed.Clear();
                _usesFlow = false;
                foreach (Control c in _generated) c.Dispose();
                _generated.Clear();
                Rectangle area = new Rectangle(RootIndent, RootIndent,
                    Math.Max(0, ClientSize.Width - 2 * RootIndent), Math.Max(0, ClientSize.Height - 2 * RootIndent));
                PlaceItems(_root, this, area.Location, area.Width);
            }
            finally
            {
                ResumeLayout(false);
                _building = false;
            }
        }

        private int TextDistance(BaseLayoutItem item)
        {
            LayoutControlGroup g = item.Parent as LayoutControlGroup;
            return g != null ? g.OptionsItemText.TextToControlDistance : 5;
        }

        /// <summary>Places the items of a group into a container with the group's origin at origin.
        /// Returns the height used by stacked items.</summary>
        private int PlaceItems(BaseLayoutItem group, Control container, Point origin, int width)
        {
            LayoutGroupItemCollection items = group is LayoutControlGroup ? ((LayoutControlGroup)group).Items : ((TabbedControlGroup)group).TabPages;
            int flowY = 0;
            foreach (BaseLayoutItem item in items)
            {
                if (!item.IsShown)
                {
                    LayoutControlItem hidden = item as LayoutControlItem;
                    if (hidden != null && hidden.Control != null) hidden.Control.Visible = false;
                    continue;
                }
                Rectangle r;
                if (item.Size.IsEmpty)
                {
                    _usesFlow = true;
                    int h = PreferredHeight(item, width);
                    r = new Rectangle(origin.X, origin.Y + flowY, width, h);
                    flowY += h;
                }
                else
                {
                    r = new Rectangle(origin.X + item.Location.X, origin.Y + item.Location.Y, item.Size.Width, item.Size.Height);
                }
                PlaceItem(item, container, r);
            }
            return flowY;
        }

        private int PreferredHeight(BaseLayoutItem item, int width)
        {
            LayoutPadding p = item.Padding;
            LayoutControlItem ci = item as LayoutControlItem;
            if (ci != null) return (ci.Control != null ? Math.Max(ci.Control.Height, 20) : 20) + p.Top + p.Bottom;
            if (item is EmptySpaceItem) return 10;
            LayoutControlGroup g = item as LayoutControlGroup;
            if (g != null)
            {
                int h = 0;
                foreach (BaseLayoutItem i in g.Items) h += i.Size.IsEmpty ? PreferredHeight(i, width) : 0;
                foreach (BaseLayoutItem i in g.Items) if (!i.Size.IsEmpty) h = Math.Max(h, i.Location.Y + i.Size.Height);
                return h + (g.GroupBordersVisible ? Font.Height + 16 : 0);
            }
            TabbedControlGroup t = item as TabbedControlGroup;
            if (t != null)
            {
                int h = 0;
                foreach (BaseLayoutItem i in t.TabPages) h = Math.Max(h, PreferredHeight(i, width));
                return h + Font.Height + 24;
            }
            return 20;
        }

        private void PlaceItem(BaseLayoutItem item, Control container, Rectangle r)
        {
            LayoutControlItem ci = item as LayoutControlItem;
            if (ci != null) { PlaceControlItem(ci, container, r); return; }

            LayoutControlGroup g = item as LayoutControlGroup;
            if (g != null)
            {
                if (!g.GroupBordersVisible)
                {
                    PlaceItems(g, container, r.Location, r.Width);
                    return;
                }
                GroupControl box = new GroupControl();
                box.Text = g.Text;
                box.ShowCaption = g.TextVisible;
                box.Bounds = r;
                container.Controls.Add(box);
                _generated.Add(box);
                Rectangle inner = box.DisplayRectangle;
                PlaceItems(g, box, new Point(inner.X + 4, inner.Y + 4), Math.Max(0, inner.Width - 8));
                return;
            }

            TabbedControlGroup t = item as TabbedControlGroup;
            if (t != null)
            {
                TabControl tabs = new TabControl();
                tabs.Bounds = r;
                container.Controls.Add(tabs);
                _generated.Add(tabs);
                foreach (BaseLayoutItem pageItem in t.TabPages)
                {
                    TabPage page = new TabPage(pageItem.Text);
                    page.UseVisualStyleBackColor = true;
                    page.AutoScroll = true;
                    tabs.TabPages.Add(page);
                    if (pageItem.IsShown && (pageItem is LayoutControlGroup || pageItem is TabbedControlGroup))
                        PlaceItems(pageItem, page, new Point(8, 8), Math.Max(0, r.Width - 24));
                }
                if (t.SelectedTabPageIndex >= 0 && t.SelectedTabPageIndex < tabs.TabPages.Count) tabs.SelectedIndex = t.SelectedTabPageIndex;
                t.View = tabs;
                tabs.SelectedIndexChanged += (s, e) => { if (t.View == tabs) t.SelectedTabPageIndex = tabs.SelectedIndex; };
                tabs.Disposed += (s, e) => { if (t.View == tabs) t.View = null; };
            }
        }

        private static bool KeepsOwnHeight(Control c)
        {
            if (c is TextBoxBase) return !((TextBoxBase)c).Multiline;
            return c is ComboBox || c is UpDownBase || c is CheckBox || c is RadioButton || c is Label || c is DateTimePicker;
        }

        private void PlaceControlItem(LayoutControlItem item, Control container, Rectangle r)
        {
            LayoutPadding p = item.Padding;
            Rectangle inner = new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Left - p.Right), Math.Max(0, r.Height - p.Top - p.Bottom));
            if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
            {
                Label label = new Label();
                label.Text = item.Text;
                label.AutoSize = false;
                int tw = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
                label.Bounds = new Rectangle(inner.X, inner.Y + 3, tw, Math.Max(Font.Height + 2, item.TextSize.Height));
                container.Controls.Add(label);
                _generated.Add(label);
                int shift = Math.Min(inner.Width, tw + TextDistance(item));
                inner = new Rectangle(inner.X + shift, inner.Y, inner.Width - shift, inner.Height);
            }
            Control c = item.Control;
            if (c == null || c.IsDisposed) return;
            if (c.Parent != container) c.Parent = container;
            _placed.Add(c);
            int h = KeepsOwnHeight(c) ? Math.Min(inner.Height, Math.Max(c.Height, 1)) : inner.Height;
            if (c is Label && ((Label)c).AutoSize) c.Location = inner.Location;
            else c.Bounds = new Rectangle(inner.X, inner.Y, inner.Width, h);
        }
    }
}
