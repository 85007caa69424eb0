// The start program, standing in for the host application: its data tree. It lists the
// project's data (wells, surfaces, polygons, polylines, point data, well marks, well-link
// sections; under each mark folder its wells' filters) with check boxes; a tick sends
// WindowEvents.CheckNodeEvent (all wells: CheckOrUncheckWell, a well filter: WellFilter) to the
// active map window and keeps that window's tag list (BindTagList) in step. 删除 on a node
// deletes its data from the project, 颜色... sets its colour there; its store tells the windows. It listens on the event
// centre for the module's calls: a new surface (id 24), the ticks of the activated window
// (ModuleEvents.RefreshTags), the data-node picker (CustomEventType.OpenWellDataCheckUI) and the
// ticked node of given kinds (ContrastWindowsConst.ContrastTreeFormHandlerGetCheckedNode).
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ModuleInteropData;
using TGS.Controls.Tree;
using TGS.ModuleInterface.EventArgs;
using TGS.ModuleInterface.EventCenter;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.Property;
using TGS.ModuleInterface.UI;
using TGS.ModuleInterface.Window;
using TGSProjectManage;

namespace SurfaceHost
{
    public class DataTree : UserControl, IListener
    {
        /// <summary>The module's "a surface was added" event (args: its guid).</summary>
        public const int SurfaceAddedEvent = 24;

        readonly TGSProject project;
        readonly TreeView view = new TreeView { Dock = DockStyle.Fill, CheckBoxes = true, HideSelection = false };
        TreeNode surfaces;
        BindTagList tags;
        int quiet;

        public DataTree(TGSProject project)
        {
            this.project = project;
            Controls.Add(view);
            view.AfterCheck += OnAfterCheck;
            view.ContextMenuStrip = new ContextMenuStrip();
            view.ContextMenuStrip.Items.Add("删除", null, (s, e) => Delete(view.SelectedNode));
            view.ContextMenuStrip.Items.Add("颜色...", null, (s, e) => AskColor(view.SelectedNode));
            view.NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) view.SelectedNode = e.Node; };
            Build();
            EventHelper.Instance.AddListener(this);
        }

        public TreeView View => view;

        PropertyInfo Info => PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath());

        /// <summary>Fills the tree from the project's properties.</summary>
        public void Build()
        {
            var info = Info;
            view.BeginUpdate();
            view.Nodes.Clear();
            var wells = info.GetPropertyList<WellsProperty>(PropertyType.WELLS_PROPERTY).FirstOrDefault();
            var wellNode = wells != null ? NewNode(wells, "井") : view.Nodes.Add("井");
            if (wells != null) view.Nodes.Add(wellNode);
            foreach (var w in info.GetAllWellProperties()) wellNode.Nodes.Add(NewNode(w));
            surfaces = Group("层面", info.GetPropertyList<SurfaceProperty>(PropertyType.Surface), true);
            Group("多边形", info.GetPropertyList<PolygonProperty>(PropertyType.Polygon), true);
            Group("多段线", info.GetPropertyList<PolyLineProperty>(PropertyType.PolyLine), false);
            Group("点数据", info.GetPropertyList<PointDataProperty>(PropertyType.PointData), true);
            var marks = Group("井标识", info.GetPropertyList<MarkFolderProperty>(PropertyType.MarkFolder), true);
            foreach (TreeNode folder in marks.Nodes)
            {
                var markFolder = (MarkFolderProperty)folder.Tag;
                foreach (var item in info.GetAllMarkItemProperties(markFolder.Guid))
                    folder.Nodes.Add(NewNode(item));
                // The wells' filters under 井过滤: a node's tag is the filter its tick sends.
                var filters = folder.Nodes.Add("井过滤");
                foreach (string code in markFolder.WellCodeList)
                    filters.Nodes.Add(new TreeNode(info.GetWellPropertyByWellCode(code)?.ShowName ?? code)
                    {
                        Name = markFolder.GetWellFilterGuid(code),
                        Tag = new WellFilterArgs { DataGuid = markFolder.Guid, WellCodeAndGuid = { [code] = markFolder.GetWellFilterGuid(code) } },
                    });
            }
            Group("连井剖面", info.GetPropertyList<ContrastSectionProperty>(PropertyType.ContrastSection), false);
            view.ExpandAll();
            view.EndUpdate();
        }

        TreeNode Group(string text, IEnumerable<DataProperty> props, bool always)
        {
            var group = new TreeNode(text);
            foreach (var p in props) group.Nodes.Add(NewNode(p));
            if (always || group.Nodes.Count > 0) view.Nodes.Add(group);
            return group;
        }

        static TreeNode NewNode(DataProperty p, string text = null) =>
            new TreeNode(text ?? (string.IsNullOrEmpty(p.ShowName) ? p.Guid : p.ShowName)) { Tag = p, Name = p.Guid };

        /// <summary>Every node of the tree, depth first.</summary>
        public IEnumerable<TreeNode> AllNodes() => Walk(view.Nodes);

        static IEnumerable<TreeNode> Walk(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (var c in Walk(n.Nodes)) yield return c;
            }
        }

        /// <summary>The node of a data guid (null when none).</summary>
        public TreeNode FindNode(string guid) => AllNodes().FirstOrDefault(n => (n.Tag as DataProperty)?.Guid == guid);

        void OnAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (quiet > 0) return;
            KeepTag(e.Node);
            if (e.Node.Tag is WellFilterArgs filter)
            {
                filter.Check = e.Node.Checked;
                UIFrame.ActiveWindow?.Invoke((int)WindowEvents.WellFilter, filter);
                return;
            }
            var prop = e.Node.Tag as DataProperty;
            if (prop == null)
            {
                // A group node ticks its data nodes, each sent as if ticked by hand.
                foreach (TreeNode child in e.Node.Nodes)
                    if (child.Checked != e.Node.Checked) child.Checked = e.Node.Checked;
                return;
            }
            if (prop is WellsProperty)
            {
                // All wells: one event; the well nodes follow without sending their own.
                quiet++;
                foreach (TreeNode child in e.Node.Nodes) { child.Checked = e.Node.Checked; KeepTag(child); }
                quiet--;
                UIFrame.ActiveWindow?.Invoke((int)WindowEvents.CheckOrUncheckWell, e.Node.Checked);
                return;
            }
            SendCheck(prop, e.Node.Checked);
        }

        /// <summary>Sends a tick or untick of one data node to the active map window.</summary>
        public static object SendCheck(DataProperty prop, bool check)
        {
            var args = new CheckTreeNodeArgs { NodeTypeId = (int)prop.Type, Checked = check };
            args.DataPropertys.Add(prop);
            return UIFrame.ActiveWindow?.Invoke((int)WindowEvents.CheckNodeEvent, args);
        }

        /// <summary>Keeps the active window's tag list in step with a user's tick of a data or filter node.</summary>
        void KeepTag(TreeNode node)
        {
            if (tags == null || node.Name.Length == 0) return;
            tags.CheckTagDataGuidList.RemoveAll(g => g == node.Name);
            if (node.Checked) tags.CheckTagDataGuidList.Add(node.Name);
        }

        /// <summary>Takes the active window's tag list (null: no window) and ticks exactly the nodes it lists, sending nothing.</summary>
        public void SetTags(BindTagList list)
        {
            tags = list;
            quiet++;
            try
            {
                foreach (var n in AllNodes())
                    n.Checked = list != null && n.Name.Length > 0 && list.CheckTagDataGuidList.Contains(n.Name);
            }
            finally { quiet--; }
        }

        /// <summary>Deletes a data node's data from the project (its store tells the windows) and the node; false for other nodes.</summary>
        public bool Delete(TreeNode node)
        {
            if (!(node?.Tag is DataProperty prop) || !Info.RemoveProperty(prop.Guid)) return false;
            node.Remove();
            return true;
        }

        /// <summary>Asks a data node's new colour and sets it in the project (its store tells the windows); false for other nodes or a cancel.</summary>
        public bool AskColor(TreeNode node)
        {
            if (!(node?.Tag is DataProperty prop)) return false;
            using (var dlg = new ColorDialog { Color = System.Drawing.Color.FromArgb(prop.ColorArgb) })
            {
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK) return false;
                prop.ColorArgb = dlg.Color.ToArgb();
            }
            return Info.ModifyProperty(prop);
        }

        /// <summary>The first ticked data node of the kinds (its property), or null.</summary>
        public DataProperty FirstChecked(int[] kinds) =>
            AllNodes().Where(n => n.Checked).Select(n => n.Tag as DataProperty)
                      .FirstOrDefault(p => p != null && (kinds == null || kinds.Contains((int)p.Type)));

        public int[] GetEventIDs() => new[]
        {
            SurfaceAddedEvent,
            (int)ModuleEvents.RefreshTags,
            (int)CustomEventType.OpenWellDataCheckUI,
            (int)ContrastWindowsConst.ContrastTreeFormHandlerGetCheckedNode,
        };

        public object Invoke(int key, object eArgs = null)
        {
            if (InvokeRequired) return base.Invoke(new System.Func<object>(() => Invoke(key, eArgs)));
            switch (key)
            {
                case SurfaceAddedEvent:
                    RefreshSurfaces();
                    return null;
                case (int)ModuleEvents.RefreshTags:
                    SetTags(eArgs as BindTagList);
                    return null;
                case (int)CustomEventType.OpenWellDataCheckUI:
                    return NodePicker.ToTreeListNode(NodePicker.Pick(FindForm(), NodePicker.Candidates(Info, eArgs as int[])));
                case (int)ContrastWindowsConst.ContrastTreeFormHandlerGetCheckedNode:
                    return NodePicker.ToTreeListNode(FirstChecked(eArgs as int[]));
            }
            return null;
        }

        /// <summary>Lists the surfaces again (keeping their ticks).</summary>
        public void RefreshSurfaces()
        {
            var ticked = new HashSet<string>(AllNodes().Where(n => n.Checked && n.Tag is DataProperty).Select(n => ((DataProperty)n.Tag).Guid));
            quiet++;
            try
            {
                surfaces.Nodes.Clear();
                foreach (var p in Info.GetPropertyList<SurfaceProperty>(PropertyType.Surface))
                {
                    var node = NewNode(p);
                    surfaces.Nodes.Add(node);
                    node.Checked = ticked.Contains(p.Guid);
                }
                surfaces.Expand();
            }
            finally { quiet--; }
        }

        /// <summary>Stops listening on the event centre.</summary>
        public void Detach() => EventHelper.Instance.RemoveListener(this);
    }
}
