// Stand-in for the DevExpress WinForms controls the module uses, built on System.Windows.Forms.
// DevExpress.XtraBars: bar items (button, check, edit, sub-menu, static text), their links, and
// a small BarManager / PopupMenu. The ribbon (Ribbon.cs) and menus build real controls for them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        internal event EventHandler Changed;
        private Image _image, _largeImage;
        public Image Image { get { return _image; } set { _image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get { return _largeImage; } set { _largeImage = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    /// <summary>A command shown by links on ribbon groups, sub-menus, popup menus and status bars.</summary>
    public class BarItem : Component
    {
        private string _caption = "";
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        private readonly List<BarItemLink> _links = new List<BarItemLink>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
            ImageOptions.Changed += (s, e) => OnChanged();
        }

        public string Caption { get { return _caption; } set { _caption = value ?? ""; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Only stored here: no link control or menu entry reads it, so no tooltip appears, unlike
        /// DevExpress, where a bar item's Hint is shown as its tooltip.
        /// </summary>
        public string Hint { get; set; }
        public string Description { get; set; }
        public object Tag { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }
        public RibbonItemStyles RibbonStyle { get; set; } = RibbonItemStyles.Default;
        public BarManager Manager { get; set; }
        public bool Enabled { get { return _enabled; } set { _enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; OnChanged(); } }

        /// <summary>The links that show this item.</summary>
        internal IEnumerable<BarItemLink> Links { get { return _links; } }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raised when a property shown by the item's controls changes.</summary>
        internal event EventHandler Changed;

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        internal void AddLink(BarItemLink link) { _links.Add(link); }
        internal void RemoveLink(BarItemLink link) { _links.Remove(link); }

        /// <summary>Clicks the item as a user would (a check item toggles first).</summary>
        public void PerformClick() { PerformClick(null); }

        internal virtual void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            OnClick(link);
        }

        protected virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        internal bool IsShown { get { return _visibility != BarItemVisibility.Never && _visibility != BarItemVisibility.OnlyInCustomizing; } }

        internal static Image SmallImage(Image img)
        {
            if (img == null) return null;
            if (img.Width <= 16 && img.Height <= 16) return img;
            try { return new Bitmap(img, 16, 16); } catch (Exception) { return null; }
        }

        /// <summary>Control showing this item in a ribbon group or status bar.</summary>
        internal virtual Control CreateLinkControl(BarItemLink link)
        {
            Button b = new Button();
            b.AutoSize = true;
            b.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 1;
            b.FlatAppearance.BorderColor = SystemColors.ControlDark;
            b.TextImageRelation = TextImageRelation.ImageBeforeText;
            b.ImageAlign = ContentAlignment.MiddleLeft;
            b.Click += (s, e) => PerformClick(link);
            EventHandler sync = (s, e) =>
            {
                b.Text = Caption;
                b.Enabled = Enabled;
                b.Visible = IsShown;
                b.Image = SmallImage(ImageOptions.Image ?? ImageOptions.LargeImage);
                SyncControl(b);
            };
            Bind(b, sync);
            return b;
        }

        /// <summary>Updates item-specific state (checked, pressed...) of a link control.</summary>
        internal virtual void SyncControl(Control c) { }

        /// <summary>Menu entry showing this item in a popup or sub-menu.</summary>
        internal virtual ToolStripItem CreateMenuItem(BarItemLink link)
        {
            ToolStripMenuItem mi = new ToolStripMenuItem(Caption, SmallImage(ImageOptions.Image ?? ImageOptions.LargeImage));
            mi.Enabled = Enabled;
            mi.Visible = IsShown;
            mi.Click += (s, e) => PerformClick(link);
            SyncMenuItem(mi);
            return mi;
        }

        internal virtual void SyncMenuItem(ToolStripMenuItem mi) { }

        /// <summary>Keeps a control in step with the item until the control is disposed.</summary>
        internal void Bind(Control c, EventHandler sync)
        {
            sync(this, EventArgs.Empty);
            Changed += sync;
            c.Disposed += (s, e) => Changed -= sync;
        }
    }

    /// <summary>Push button; with ButtonStyle Check a click toggles Down (buttons sharing a
    /// GroupIndex > 0 behave as a radio group).</summary>
    public class BarButtonItem : BarItem
    {
        private bool _down;

        public BarButtonStyle ButtonStyle { get; set; } = BarButtonStyle.Default;
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
        public PopupMenu DropDownControl { get; set; }

        public event ItemClickEventHandler DownChanged;

        private bool IsCheck { get { return ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown; } }

        public bool Down
        {
            get { return _down; }
            set { SetDown(value, null); }
        }

        private void SetDown(bool value, BarItemLink link)
        {
            if (_down == value) return;
            _down = value;
            if (value && GroupIndex != 0)
            {
                foreach (BarButtonItem other in GroupSiblings())
                    if (other != this && other.GroupIndex == GroupIndex) other.SetDown(false, null);
            }
            OnChanged();
            DownChanged?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        private IEnumerable<BarButtonItem> GroupSiblings()
        {
            HashSet<BarButtonItem> seen = new HashSet<BarButtonItem>();
            foreach (BarItemLink l in Links)
            {
                if (l.Collection == null) continue;
                foreach (BarItemLink o in l.Collection)
                {
                    BarButtonItem b = o.Item as BarButtonItem;
                    if (b != null && seen.Add(b)) yield return b;
                }
            }
            if (Manager != null)
                foreach (BarItem i in Manager.Items)
                {
                    BarButtonItem b = i as BarButtonItem;
                    if (b != null && seen.Add(b)) yield return b;
                }
        }

        internal override void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (IsCheck)
            {
                if (!_down) SetDown(true, link);
                else if (GroupIndex == 0 || AllowAllUp) SetDown(false, link);
            }
            OnClick(link);
            if (ButtonStyle == BarButtonStyle.DropDown && DropDownControl != null) DropDownControl.ShowPopup(Cursor.Position);
        }

        internal override void SyncControl(Control c)
        {
            c.BackColor = IsCheck && _down ? SystemColors.ControlDark : SystemColors.Control;
        }

        internal override void SyncMenuItem(ToolStripMenuItem mi) { mi.Checked = IsCheck && _down; }
    }

    /// <summary>Check box item: a click toggles Checked; every change of Checked raises CheckedChanged.</summary>
    public class BarCheckItem : BarItem
    {
        private bool _checked;

        /// <summary>
        /// Stored but never read in this stub, so checking one item leaves others with the same
        /// GroupIndex checked, unlike DevExpress, where BarCheckItems that share a non-zero
        /// GroupIndex uncheck each other as a radio group.
        /// </summary>
        public int GroupIndex { get; set; }

        public bool Checked
        {
            get { return _checked; }
            set { SetChecked(value, null); }
        }

        /// <summary>Checked, for data binding.</summary>
        public bool BindableChecked { get { return Checked; } set { Checked = value; } }

        public event ItemClickEventHandler CheckedChanged;

        private void SetChecked(bool value, BarItemLink link)
        {
            if (_checked == value) return;
            _checked = value;
            OnChanged();
            CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        internal override void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            SetChecked(!_checked, link);
            OnClick(link);
        }

        internal override Control CreateLinkControl(BarItemLink link)
        {
            CheckBox cb = new CheckBox();
            cb.AutoSize = true;
            cb.AutoCheck = false;
            cb.Click += (s, e) => PerformClick(link);
            Bind(cb, (s, e) =>
            {
                cb.Text = Caption;
                cb.Enabled = Enabled;
                cb.Visible = IsShown;
                cb.Checked = _checked;
                cb.Image = SmallImage(ImageOptions.Image ?? ImageOptions.LargeImage);
                cb.TextImageRelation = TextImageRelation.ImageBeforeText;
            });
            return cb;
        }

        internal override void SyncMenuItem(ToolStripMenuItem mi) { mi.Checked = _checked; }
    }

    /// <summary>Plain text in a bar.</summary>
    public class BarStaticItem : BarItem
    {
        internal override Control CreateLinkControl(BarItemLink link)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.TextAlign = ContentAlignment.MiddleLeft;
            l.Padding = new Padding(0, 5, 0, 0);
            Bind(l, (s, e) => { l.Text = Caption; l.Enabled = Enabled; l.Visible = IsShown; });
            return l;
        }
    }

    /// <summary>An item with an in-place editor (Edit): a combo box, text box, colour, spin or check editor.
    /// Changing the editor sets EditValue; setting EditValue updates the editors; both raise EditValueChanged.</summary>
    public class BarEditItem : BarItem
    {
        private RepositoryItem _edit;
        private object _editValue;
        private int _editWidth = 100;

        public RepositoryItem Edit { get { return _edit; } set { _edit = value; OnChanged(); } }
        public int EditWidth { get { return _editWidth; } set { _editWidth = value; OnChanged(); } }
        public int Width { get { return EditWidth; } set { EditWidth = value; } }

        public event EventHandler EditValueChanged;
        internal event EventHandler EditValueShown;

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                EditValueShown?.Invoke(this, EventArgs.Empty);
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>The editor control for the repository item in Edit.</summary>
        protected internal virtual Control CreateEditor()
        {
            if (_edit is RepositoryItemComboBox)
            {
                ComboBoxEdit cb = new ComboBoxEdit((RepositoryItemComboBox)_edit);
                cb.EditValue = _editValue;
                cb.EditValueChanged += (s, e) => EditValue = cb.EditValue;
                ShowWith(cb, () => cb.EditValue = _editValue);
                return cb;
            }
            if (_edit is RepositoryItemColorEdit)
            {
                ColorEdit ce = _edit is RepositoryItemColorPickEdit ? new ColorPickEdit() : new ColorEdit();
                ce.EditValue = _editValue;
                ce.EditValueChanged += (s, e) => EditValue = ce.EditValue;
                ShowWith(ce, () => ce.EditValue = _editValue);
                return ce;
            }
            if (_edit is RepositoryItemSpinEdit)
            {
                SpinEdit se = new SpinEdit();
                se.EditValue = _editValue;
                se.EditValueChanged += (s, e) => EditValue = se.EditValue;
                ShowWith(se, () => se.EditValue = _editValue);
                return se;
            }
            if (_edit is RepositoryItemCheckEdit)
            {
                CheckEdit ch = new CheckEdit();
                ch.EditValue = _editValue;
                ch.EditValueChanged += (s, e) => EditValue = ch.EditValue;
                ShowWith(ch, () => ch.EditValue = _editValue);
                return ch;
            }
            TextEdit te = new TextEdit(_edit as RepositoryItemTextEdit ?? new RepositoryItemTextEdit());
            te.EditValue = _editValue;
            te.EditValueChanged += (s, e) => EditValue = te.EditValue;
            ShowWith(te, () => te.EditValue = _editValue);
            return te;
        }

        private void ShowWith(Control c, Action show)
        {
            EventHandler h = (s, e) => show();
            EditValueShown += h;
            c.Disposed += (s, e) => EditValueShown -= h;
        }

        internal override Control CreateLinkControl(BarItemLink link)
        {
            FlowLayoutPanel p = new FlowLayoutPanel();
            p.AutoSize = true;
            p.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            p.WrapContents = false;
            p.Margin = new Padding(2);
            Label l = new Label();
            l.AutoSize = true;
            l.Padding = new Padding(0, 5, 0, 0);
            p.Controls.Add(l);
            Control editor = CreateEditor();
            editor.Width = _editWidth;
            p.Controls.Add(editor);
            Bind(p, (s, e) =>
            {
                l.Text = Caption;
                l.Visible = !string.IsNullOrEmpty(Caption);
                editor.Enabled = Enabled;
                editor.Width = _editWidth;
                p.Visible = IsShown;
            });
            return p;
        }
    }

    /// <summary>Sub-menu: a click opens its links as a drop-down menu.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }

        public event EventHandler Popup;

        internal override void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            OnClick(link);
        }

        internal ToolStripItem[] CreateMenuItems()
        {
            List<ToolStripItem> list = new List<ToolStripItem>();
            foreach (BarItemLink l in ItemLinks)
            {
                if (l.BeginGroup && list.Count > 0) list.Add(new ToolStripSeparator());
                list.Add(l.Item.CreateMenuItem(l));
            }
            return list.ToArray();
        }

        internal override Control CreateLinkControl(BarItemLink link)
        {
            Button b = (Button)base.CreateLinkControl(link);
            b.Click += (s, e) =>
            {
                Popup?.Invoke(this, EventArgs.Empty);
                ContextMenuStrip menu = new ContextMenuStrip();
                menu.Items.AddRange(CreateMenuItems());
                menu.Closed += (s2, e2) => b.BeginInvoke((MethodInvoker)menu.Dispose);
                menu.Show(b, new Point(0, b.Height));
            };
            Bind(b, (s, e) => b.Text = Caption + " \u25BE");
            return b;
        }

        internal override ToolStripItem CreateMenuItem(BarItemLink link)
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)base.CreateMenuItem(link);
            mi.DropDownItems.AddRange(CreateMenuItems());
            return mi;
        }
    }

    /// <summary>One appearance of an item on a ribbon group, menu or status bar.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup, BarItemLinkCollection collection)
        {
            Item = item; BeginGroup = beginGroup; Collection = collection;
        }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get; set; } = true;
        internal BarItemLinkCollection Collection { get; set; }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();

        public BarItemLinkCollection() { }
        internal BarItemLinkCollection(object owner) { Owner = owner; }

        internal object Owner { get; private set; }
        internal event EventHandler CollectionChanged;

        public int Count { get { return _links.Count; } }
        public BarItemLink this[int index] { get { return _links[index]; } }

        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup, this);
            _links.Add(link);
            item.AddLink(link);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
            return link;
        }

        public BarItemLink Insert(int index, BarItem item)
        {
            BarItemLink link = new BarItemLink(item, false, this);
            _links.Insert(index, link);
            item.AddLink(link);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
            return link;
        }

        public void Remove(BarItemLink link)
        {
            if (!_links.Remove(link)) return;
            link.Item.RemoveLink(link);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            foreach (BarItemLink l in _links) l.Item.RemoveLink(l);
            _links.Clear();
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public int IndexOf(BarItemLink link) { return _links.IndexOf(link); }

        public IEnumerator<BarItemLink> GetEnumerator() { return _links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _links.GetEnumerator(); }
    }

    /// <summary>Designer list of the links of a sub-menu; adding here adds the links.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo
    {
        private readonly BarItemLinkCollection _links;
        internal LinksInfo(BarItemLinkCollection links) { _links = links; }
        public void Add(LinkPersistInfo info) { _links.Add(info.Item, info.BeginGroup); }
        public void AddRange(LinkPersistInfo[] infos) { foreach (LinkPersistInfo i in infos) Add(i); }
    }

    public class BarItems : IEnumerable<BarItem>
    {
        private readonly List<BarItem> _items = new List<BarItem>();
        private readonly BarManager _manager;
        internal BarItems(BarManager manager) { _manager = manager; }
        public int Count { get { return _items.Count; } }
        public BarItem this[int index] { get { return _items[index]; } }
        public BarItem this[string name] { get { return _items.Find(i => i.Name == name); } }
        public int Add(BarItem item)
        {
            if (!_items.Contains(item)) _items.Add(item);
            if (_manager != null && item.Manager == null) item.Manager = _manager;
            return _items.IndexOf(item);
        }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        public void Remove(BarItem item) { _items.Remove(item); }
        public bool Contains(BarItem item) { return _items.Contains(item); }
        public IEnumerator<BarItem> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }

    /// <summary>Owner of bar items outside a ribbon (for popup menus).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarItems(this); RepositoryItems = new RepositoryItemCollection(); }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public BarItems Items { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        /// <summary>
        /// Only stored: this stub puts no bars or docking areas on the form, unlike DevExpress,
        /// where the manager attaches its toolbars to the form it is given.
        /// </summary>
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// ForceInitialize, BeginInit and EndInit are empty here, so nothing is deferred or built
        /// between them, unlike DevExpress, where the manager holds back its layout updates until
        /// EndInit and ForceInitialize completes a pending initialization at once.
        /// </summary>
        public void ForceInitialize() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Context menu of bar item links, shown as a ContextMenuStrip.</summary>
    public class PopupMenu : Component
    {
        private ContextMenuStrip _menu;

        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public PopupMenu(IContainer container) : this() { if (container != null) container.Add(this); }

        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public bool Visible { get { return _menu != null && _menu.Visible; } }

        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }

        /// <summary>Builds the menu from the links and shows it at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            CancelEventArgs ce = new CancelEventArgs();
            BeforePopup?.Invoke(this, ce);
            if (ce.Cancel) return;
            HidePopup();
            _menu = new ContextMenuStrip();
            foreach (BarItemLink l in ItemLinks)
            {
                if (!l.Visible) continue;
                if (l.BeginGroup && _menu.Items.Count > 0) _menu.Items.Add(new ToolStripSeparator());
                _menu.Items.Add(l.Item.CreateMenuItem(l));
            }
            _menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            _menu.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }

        public void HidePopup()
        {
            if (_menu == null) return;
            _menu.Close();
            _menu.Dispose();
            _menu = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) HidePopup();
            base.Dispose(disposing);
        }
    }
}
