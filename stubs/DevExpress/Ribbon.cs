// Stand-in for the DevExpress WinForms controls the module uses, built on System.Windows.Forms.
// DevExpress.XtraBars.Ribbon: the ribbon shows each visible page as a tab; each group is a block
// of item controls (buttons, check boxes, editors) in columns of three with the group caption below.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }

    public class RibbonPageCollection : DxCollection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages) { items.AddRange(pages); OnChanged(); }
    }

    public class RibbonPageGroupCollection : DxCollection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { items.AddRange(groups); OnChanged(); }
    }

    /// <summary>A tab of the ribbon: a row of groups.</summary>
    public class RibbonPage : Component
    {
        private string _text = "";
        private bool _visible = true;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection();
            Groups.CollectionChanged += (s, e) =>
            {
                foreach (RibbonPageGroup g in Groups) g.Page = this;
                OnChanged();
            };
        }

        public RibbonPage(string text) : this() { Text = text; }

        public string Text { get { return _text; } set { _text = value ?? ""; OnChanged(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; OnChanged(); } }
        public RibbonPageGroupCollection Groups { get; private set; }
        public RibbonControl Ribbon { get; internal set; }

        internal void OnChanged() { if (Ribbon != null) Ribbon.MarkDirty(); }
    }

    /// <summary>A captioned block of item links on a page.</summary>
    public class RibbonPageGroup : Component
    {
        private string _text = "";
        private bool _visible = true;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.CollectionChanged += (s, e) => OnChanged();
        }

        public RibbonPageGroup(string text) : this() { Text = text; }

        public string Text { get { return _text; } set { _text = value ?? ""; OnChanged(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; OnChanged(); } }
        /// <summary>
        /// AllowTextClipping and ShowCaptionButton are only stored. CreateGroupPanel never clips a
        /// caption and draws no caption button, whereas DevExpress shows a caption button in the
        /// group's caption when ShowCaptionButton is true.
        /// </summary>
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonPage Page { get; internal set; }
        public RibbonControl Ribbon { get { return Page != null ? Page.Ribbon : null; } }

        internal void OnChanged() { if (Page != null) Page.OnChanged(); }
    }

    /// <summary>Ribbon: pages as tabs, groups as blocks of buttons, check boxes and editors.
    /// It is rebuilt whenever pages, groups or links change; item state is kept in step live.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private const int RowHeight = 27;
        private const int CaptionHeight = 16;
        private readonly TabControl _tabs = new TabControl();
        private bool _dirty = true;
        private bool _rebuildPosted;
        private bool _building;
        private int _initCount;
        private bool _minimized;
        private RibbonPage _selectedPage;
        private readonly BarButtonItem _expandCollapseItem = new BarButtonItem();

        public RibbonControl()
        {
            Pages = new RibbonPageCollection();
            Pages.CollectionChanged += (s, e) =>
            {
                foreach (RibbonPage p in Pages) p.Ribbon = this;
                MarkDirty();
            };
            Items = new BarItems(null);
            RepositoryItems = new RepositoryItemCollection();
            _expandCollapseItem.Caption = "\u02C4";
            _expandCollapseItem.ItemClick += (s, e) => Minimized = !Minimized;
            _tabs.Dock = DockStyle.Fill;
            _tabs.SelectedIndexChanged += (s, e) =>
            {
                if (_building) return;
                RibbonPage p = _tabs.SelectedTab != null ? _tabs.SelectedTab.Tag as RibbonPage : null;
                if (p != null && p != _selectedPage)
                {
                    _selectedPage = p;
                    SelectedPageChanged?.Invoke(this, EventArgs.Empty);
                }
            };
            Controls.Add(_tabs);
            Dock = DockStyle.Top;
            Height = FullHeight;
            // The ribbon paints in its skin's colours; a form's ForeColor does not reach it.
            ForeColor = SystemColors.ControlText;
        }

        public RibbonPageCollection Pages { get; private set; }
        public BarItems Items { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public BarItem ExpandCollapseItem { get { return _expandCollapseItem; } }
        /// <summary>
        /// MaxItemId and RibbonStyle are only stored here, and the ribbon is built the same way for
        /// every RibbonStyle. DevExpress paints each style differently.
        /// </summary>
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }

        public event EventHandler SelectedPageChanged;

        private int FullHeight { get { return 3 * RowHeight + CaptionHeight + 40 + Font.Height; } }

        /// <summary>Shows only the page tabs when true.</summary>
        public bool Minimized
        {
            get { return _minimized; }
            set { _minimized = value; Height = value ? Font.Height + 12 : FullHeight; }
        }

        public RibbonPage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                if (value == _selectedPage) return;
                _selectedPage = value;
                EnsureBuilt();
                SelectTab();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void SelectTab()
        {
            foreach (TabPage tp in _tabs.TabPages)
            {
                if (tp.Tag == _selectedPage)
                {
                    bool b = _building;
                    _building = true;
                    try { _tabs.SelectedTab = tp; }
                    finally { _building = b; }
                    return;
                }
            }
        }

        internal void MarkDirty()
        {
            _dirty = true;
            if (_initCount > 0 || _rebuildPosted || !IsHandleCreated) return;
            _rebuildPosted = true;
            BeginInvoke((MethodInvoker)delegate { _rebuildPosted = false; EnsureBuilt(); });
        }

        /// <summary>Builds the page tabs now if pages, groups or links changed since the last build.</summary>
        public void EnsureBuilt()
        {
            if (!_dirty || _building) return;
            _dirty = false;
            _building = true;
            try { Build(); }
            finally { _building = false; }
        }

        private void Build()
        {
            SuspendLayout();
            List<TabPage> old = new List<TabPage>();
            foreach (TabPage tp in _tabs.TabPages) old.Add(tp);
            _tabs.TabPages.Clear();
            foreach (TabPage tp in old) tp.Dispose();

            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible) continue;
                TabPage tp = new TabPage(page.Text);
                tp.Tag = page;
                FlowLayoutPanel flow = new FlowLayoutPanel();
                flow.Dock = DockStyle.Fill;
                flow.WrapContents = false;
                flow.AutoScroll = true;
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (group.Visible) flow.Controls.Add(CreateGroupPanel(group));
                }
                tp.Controls.Add(flow);
                _tabs.TabPages.Add(tp);
            }
            if (_selectedPage == null || !_selectedPage.Visible || !Pages.Contains(_selectedPage))
            {
                _selectedPage = _tabs.TabPages.Count > 0 ? (RibbonPage)_tabs.TabPages[0].Tag : null;
            }
            SelectTab();
            ResumeLayout(true);
        }

        private static Control CreateGroupPanel(RibbonPageGroup group)
        {
            Panel gp = new Panel();
            gp.Margin = new Padding(2, 2, 6, 2);
            gp.Tag = group;
            int x = 4, colWidth = 0, row = 0;
            foreach (BarItemLink link in group.ItemLinks)
            {
                if (!link.Visible) continue;
                Control c = link.Item.CreateLinkControl(link);
                c.Tag = link;
                if (row > 0 && (row >= 3 || link.BeginGroup))
                {
                    x += colWidth + (link.BeginGroup ? 10 : 4);
                    colWidth = 0;
                    row = 0;
                }
                Size ps = c.GetPreferredSize(Size.Empty);
                c.Location = new Point(x, 2 + row * RowHeight);
                c.Size = new Size(ps.Width, Math.Min(RowHeight - 2, Math.Max(ps.Height, 22)));
                colWidth = Math.Max(colWidth, ps.Width);
                row++;
                gp.Controls.Add(c);
            }
            Label caption = new Label();
            caption.Text = group.Text;
            caption.AutoSize = false;
            caption.TextAlign = ContentAlignment.MiddleCenter;
            caption.ForeColor = SystemColors.GrayText;
            caption.Dock = DockStyle.Bottom;
            caption.Height = CaptionHeight;
            gp.Controls.Add(caption);
            int width = Math.Max(x + colWidth + 4, TextRenderer.MeasureText(group.Text ?? "", caption.Font).Width + 8);
            gp.Size = new Size(width, 3 * RowHeight + 4 + CaptionHeight);
            gp.Paint += (s, e) => e.Graphics.DrawLine(SystemPens.ControlDark, gp.Width - 1, 2, gp.Width - 1, gp.Height - 2);
            return gp;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureBuilt();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (_initCount == 0) EnsureBuilt();
            base.OnLayout(levent);
        }

        public override void Refresh()
        {
            EnsureBuilt();
            base.Refresh();
        }

        public void BeginInit() { _initCount++; }

        public void EndInit()
        {
            if (_initCount > 0) _initCount--;
            if (_initCount == 0 && _dirty && IsHandleCreated) EnsureBuilt();
        }
    }

    /// <summary>Status bar of a ribbon form: its links shown left to right.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly FlowLayoutPanel _flow = new FlowLayoutPanel();

        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.CollectionChanged += (s, e) => Build();
            _flow.Dock = DockStyle.Fill;
            _flow.WrapContents = false;
            Controls.Add(_flow);
            Dock = DockStyle.Bottom;
            Height = 26;
        }

        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }

        private void Build()
        {
            List<Control> old = new List<Control>();
            foreach (Control c in _flow.Controls) old.Add(c);
            _flow.Controls.Clear();
            foreach (Control c in old) c.Dispose();
            foreach (BarItemLink l in ItemLinks)
                if (l.Visible) _flow.Controls.Add(l.Item.CreateLinkControl(l));
        }
    }

    /// <summary>Form with a ribbon on top (and an optional status bar).</summary>
    public class RibbonForm : XtraForm
    {
        private RibbonControl _ribbon;
        private RibbonStatusBar _statusBar;

        public RibbonControl Ribbon
        {
            get { return _ribbon; }
            set
            {
                _ribbon = value;
                if (value != null && !Controls.Contains(value)) Controls.Add(value);
                if (value != null) value.Dock = DockStyle.Top;
            }
        }

        public RibbonStatusBar StatusBar
        {
            get { return _statusBar; }
            set
            {
                _statusBar = value;
                if (value != null && !Controls.Contains(value)) Controls.Add(value);
                if (value != null) { value.Dock = DockStyle.Bottom; value.Ribbon = _ribbon; }
            }
        }
    }
}
