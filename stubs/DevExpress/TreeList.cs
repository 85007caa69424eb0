// Stand-in for the DevExpress WinForms controls the module uses, built on System.Windows.Forms.
// DevExpress.XtraTreeList: a tree of nodes with values per column and check boxes, shown by a
// System.Windows.Forms.TreeView (one line per node: the value of the first visible column).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        /// <summary>
        /// These flags are only stored here, and nothing in this stub reads them; in DevExpress
        /// they allow or block editing, sorting, moving and resizing of the column.
        /// </summary>
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsColumnFilter
    {
        /// <summary>
        /// AllowFilter is only stored here, and no filtering exists in this stub; in DevExpress it
        /// controls whether the column can be filtered.
        /// </summary>
        public bool AllowFilter { get; set; } = true;
    }

    public class TreeListColumn
    {
        private string _caption = "";
        private bool _visible;
        private int _visibleIndex = -1;

        public string Caption { get { return _caption; } set { _caption = value ?? ""; } }
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        /// <summary>
        /// Width and MinWidth are only stored in this stub, because the TreeView draws no columns;
        /// in DevExpress they set the column's on-screen width and its lower limit.
        /// </summary>
        public int MinWidth { get; set; } = 20;
        public int Width { get; set; } = 75;
        public bool Visible { get { return _visible; } set { _visible = value; if (value && _visibleIndex < 0) _visibleIndex = 0; OnChanged(); } }
        public int VisibleIndex { get { return _visibleIndex; } set { _visibleIndex = value; _visible = value >= 0; OnChanged(); } }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
        public TreeList TreeList { get; internal set; }

        /// <summary>Position in TreeList.Columns; also the index of the column's value in a node's data.</summary>
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }

        private void OnChanged() { if (TreeList != null) TreeList.RefreshTexts(); }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly List<TreeListColumn> _columns = new List<TreeListColumn>();
        private readonly TreeList _tree;

        internal TreeListColumnCollection(TreeList tree) { _tree = tree; }

        public int Count { get { return _columns.Count; } }
        public TreeListColumn this[int index] { get { return _columns[index]; } }
        public TreeListColumn this[string fieldName] { get { return _columns.Find(c => c.FieldName == fieldName); } }

        public TreeListColumn Add()
        {
            TreeListColumn c = new TreeListColumn();
            Add(c);
            return c;
        }

        public void Add(TreeListColumn column)
        {
            if (_columns.Contains(column)) return;
            column.TreeList = _tree;
            _columns.Add(column);
            _tree.RefreshTexts();
        }

        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }

        public TreeListColumn AddField(string fieldName)
        {
            TreeListColumn c = new TreeListColumn();
            c.FieldName = fieldName;
            c.Caption = fieldName;
            Add(c);
            return c;
        }

        public void Remove(TreeListColumn column)
        {
            if (_columns.Remove(column)) { column.TreeList = null; _tree.RefreshTexts(); }
        }

        public void Clear()
        {
            foreach (TreeListColumn c in _columns) c.TreeList = null;
            _columns.Clear();
            _tree.RefreshTexts();
        }

        public int IndexOf(TreeListColumn column) { return _columns.IndexOf(column); }

        public IEnumerator<TreeListColumn> GetEnumerator() { return _columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _columns.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: values per column, Tag, check state, child nodes.</summary>
    public class TreeListNode
    {
        private object[] _values;
        private CheckState _checkState = CheckState.Unchecked;
        internal readonly TreeNode View;

        internal TreeListNode(TreeList tree, TreeListNode parent, int id, object nodeData)
        {
            TreeList = tree;
            ParentNode = parent;
            Id = id;
            _values = nodeData as object[] ?? new object[] { nodeData };
            View = new TreeNode();
            View.Tag = this;
            Nodes = new TreeListNodes(tree, this);
        }

        public int Id { get; private set; }
        public object Tag { get; set; }
        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; private set; }

        internal TreeListNodes Owner { get { return ParentNode != null ? ParentNode.Nodes : TreeList.Nodes; } }

        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public TreeListNode LastNode { get { return Nodes.LastNode; } }

        public TreeListNode PrevNode
        {
            get
            {
                TreeListNodes owner = Owner;
                int i = owner.IndexOf(this);
                return i > 0 ? owner[i - 1] : null;
            }
        }

        public TreeListNode NextNode
        {
            get
            {
                TreeListNodes owner = Owner;
                int i = owner.IndexOf(this);
                return i >= 0 && i + 1 < owner.Count ? owner[i + 1] : null;
            }
        }

        public CheckState CheckState
        {
            get { return _checkState; }
            set
            {
                _checkState = value;
                // The TreeView has only two check states, so ShowChecked shows Indeterminate as
                // unchecked in this stub; DevExpress draws an indeterminate (greyed) check box for
                // that state.
                TreeList.ShowChecked(this);
            }
        }

        public bool Checked
        {
            get { return _checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        internal void SetCheckedFromView(bool value) { _checkState = value ? CheckState.Checked : CheckState.Unchecked; }

        public bool Expanded
        {
            get { return View.IsExpanded; }
            set { if (value) View.Expand(); else View.Collapse(); }
        }

        public void ExpandAll() { View.ExpandAll(); }

        private int IndexOfColumn(object column)
        {
            if (column is TreeListColumn) return ((TreeListColumn)column).AbsoluteIndex;
            if (column is int) return (int)column;
            string field = column as string;
            if (field != null)
            {
                TreeListColumn c = TreeList.Columns[field];
                return c != null ? c.AbsoluteIndex : -1;
            }
            return -1;
        }

        /// <summary>Value of a column (a TreeListColumn, a column index or a field name).</summary>
        public object GetValue(object column)
        {
            int i = IndexOfColumn(column);
            return i >= 0 && i < _values.Length ? _values[i] : null;
        }

        public void SetValue(object column, object value)
        {
            int i = IndexOfColumn(column);
            if (i < 0) return;
            if (i >= _values.Length) Array.Resize(ref _values, i + 1);
            _values[i] = value;
            TreeList.RefreshText(this);
        }

        public string GetDisplayText(object column)
        {
            object v = GetValue(column);
            return v == null || v is DBNull ? "" : Convert.ToString(v);
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _nodes = new List<TreeListNode>();

        internal TreeListNodes(TreeList tree, TreeListNode parent) { TreeList = tree; ParentNode = parent; }

        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public int Count { get { return _nodes.Count; } }
        public TreeListNode this[int index] { get { return _nodes[index]; } }
        public TreeListNode FirstNode { get { return _nodes.Count > 0 ? _nodes[0] : null; } }
        public TreeListNode LastNode { get { return _nodes.Count > 0 ? _nodes[_nodes.Count - 1] : null; } }

        private TreeNodeCollection ViewNodes { get { return ParentNode != null ? ParentNode.View.Nodes : TreeList.ViewNodes; } }

        /// <summary>Adds a node; nodeData is an object[] of column values (or one value).</summary>
        public TreeListNode Add(object nodeData)
        {
            TreeListNode node = TreeList.NewNode(ParentNode, nodeData);
            _nodes.Add(node);
            ViewNodes.Add(node.View);
            TreeList.ShowChecked(node);
            TreeList.RefreshText(node);
            return node;
        }

        public void Remove(TreeListNode node)
        {
            if (!_nodes.Remove(node)) return;
            node.View.Remove();
        }

        public void Clear()
        {
            _nodes.Clear();
            ViewNodes.Clear();
        }

        public int IndexOf(TreeListNode node) { return _nodes.IndexOf(node); }

        internal void Move(TreeListNode node, int index)
        {
            if (!_nodes.Remove(node)) return;
            index = Math.Max(0, Math.Min(index, _nodes.Count));
            _nodes.Insert(index, node);
            node.View.Remove();
            ViewNodes.Insert(index, node.View);
            TreeList.ShowChecked(node);
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return _nodes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _nodes.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListOptionsView
    {
        private readonly TreeList _tree;
        private bool _showCheckBoxes;
        internal TreeListOptionsView(TreeList tree) { _tree = tree; }
        public bool ShowCheckBoxes { get { return _showCheckBoxes; } set { _showCheckBoxes = value; _tree.ApplyCheckBoxes(); } }
        /// <summary>
        /// ShowColumns, ShowIndicator, ShowHorzLines, ShowVertLines and ShowRoot are only stored in
        /// this stub; the TreeView shows no headers, indicator or grid lines either way. In
        /// DevExpress each flag shows or hides that element.
        /// </summary>
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
    }

    public class TreeListOptionsLayout { public bool AddNewColumns { get; set; } = true; }

    /// <summary>
    /// EnableColumnMenu is only stored in this stub, which has no column headers; in DevExpress it
    /// turns on the context menu of the column headers.
    /// </summary>
    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        /// <summary>
        /// MultiSelect is only stored here, and the TreeView selects one node at a time; in
        /// DevExpress it lets the user select several nodes.
        /// </summary>
        public bool MultiSelect { get; set; }
    }

    /// <summary>
    /// Editable is only stored here, and this stub has no cell editors; in DevExpress it allows
    /// in-place editing of node values.
    /// </summary>
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }

    /// <summary>Tree of nodes with check boxes (OptionsView.ShowCheckBoxes). AfterCheckNode is raised
    /// when the user ticks a node; setting Checked in code raises nothing.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView _view = new TreeView();
        private int _nextId;
        private int _syncing;
        private TreeListNode _focused;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            OptionsView = new TreeListOptionsView(this);
            _view.Dock = DockStyle.Fill;
            _view.HideSelection = false;
            _view.AfterCheck += (s, e) =>
            {
                TreeListNode node = e.Node.Tag as TreeListNode;
                if (node == null || _syncing > 0) return;
                node.SetCheckedFromView(e.Node.Checked);
                if (e.Action != TreeViewAction.Unknown) AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
            };
            _view.AfterSelect += (s, e) => SetFocused(e.Node != null ? e.Node.Tag as TreeListNode : null);
            _view.Click += (s, e) => OnClick(e);
            _view.DoubleClick += (s, e) => OnDoubleClick(e);
            _view.MouseDown += (s, e) => OnMouseDown(e);
            _view.MouseUp += (s, e) => OnMouseUp(e);
            _view.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(_view);
        }

        protected override System.Drawing.Size DefaultSize { get { return new System.Drawing.Size(200, 200); } }

        public TreeListNodes Nodes { get; private set; }
        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();

        public event NodeEventHandler AfterCheckNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        internal TreeNodeCollection ViewNodes { get { return _view.Nodes; } }

        internal TreeListNode NewNode(TreeListNode parent, object nodeData)
        {
            return new TreeListNode(this, parent, _nextId++, nodeData);
        }

        public TreeListNode FocusedNode
        {
            get { return _focused; }
            set { _view.SelectedNode = value != null ? value.View : null; SetFocused(value); }
        }

        private void SetFocused(TreeListNode node)
        {
            if (node == _focused) return;
            TreeListNode old = _focused;
            _focused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        /// <summary>Adds a node under the node with the given Id (at the root when there is none, e.g. -1).</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, FindNodeByID(parentNodeId));
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            return (parentNode != null ? parentNode.Nodes : Nodes).Add(nodeData);
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode n = AppendNode(nodeData, parentNode);
            n.Tag = tag;
            return n;
        }

        public TreeListNode FindNodeByID(int nodeId)
        {
            if (nodeId < 0) return null;
            return Find(Nodes, n => n.Id == nodeId);
        }

        private static TreeListNode Find(TreeListNodes nodes, Predicate<TreeListNode> match)
        {
            foreach (TreeListNode n in nodes)
            {
                if (match(n)) return n;
                TreeListNode c = Find(n.Nodes, match);
                if (c != null) return c;
            }
            return null;
        }

        public void ClearNodes()
        {
            Nodes.Clear();
            SetFocused(null);
        }

        /// <summary>Index of a node among its siblings.</summary>
        public int GetNodeIndex(TreeListNode node) { return node == null ? -1 : node.Owner.IndexOf(node); }

        /// <summary>Moves a node to an index among its siblings.</summary>
        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node == null) return;
            TreeListNode focused = _focused;
            node.Owner.Move(node, index);
            if (focused != null) _view.SelectedNode = focused.View;
        }

        public void BeginUpdate() { _view.BeginUpdate(); }
        public void EndUpdate() { _view.EndUpdate(); }
        public void ExpandAll() { _view.ExpandAll(); }
        public void CollapseAll() { _view.CollapseAll(); }
        /// <summary>
        /// Empty in this stub; DevExpress resizes the columns to fit their contents.
        /// </summary>
        public void BestFitColumns() { }

        internal void ApplyCheckBoxes()
        {
            _view.CheckBoxes = OptionsView.ShowCheckBoxes;
            ForEach(Nodes, ShowChecked);
        }

        internal void ShowChecked(TreeListNode node)
        {
            _syncing++;
            try { if (node.View.Checked != node.Checked) node.View.Checked = node.Checked; }
            finally { _syncing--; }
        }

        private TreeListColumn DisplayColumn
        {
            get
            {
                TreeListColumn best = null;
                foreach (TreeListColumn c in Columns)
                    if (c.Visible && (best == null || c.VisibleIndex < best.VisibleIndex)) best = c;
                return best;
            }
        }

        internal void RefreshText(TreeListNode node)
        {
            TreeListColumn c = DisplayColumn;
            string text = c != null ? node.GetDisplayText(c) : node.GetDisplayText(0);
            if (node.View.Text != text) node.View.Text = text;
        }

        internal void RefreshTexts() { ForEach(Nodes, RefreshText); }

        private static void ForEach(TreeListNodes nodes, Action<TreeListNode> action)
        {
            foreach (TreeListNode n in nodes)
            {
                action(n);
                ForEach(n.Nodes, action);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
