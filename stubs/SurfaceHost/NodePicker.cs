// The start program, standing in for the host application: its data-node picker. The module asks
// for a data node of some kinds (an int[] of type ids: 34 mark item, 52 surface, 159 polygon,
// 161 point data, 163 point-data field, 30 mark folder...); the picker lists the project's data of
// those kinds in a small modal dialog and answers with a TreeListNode whose Tag is the node's
// NodeTagData, or null on cancel. Tests and scripted runs set PickHook to choose without a dialog.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataManager.NodeTag;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using TGS.Controls.Tree.NodeTag;
using TGS.ModuleInterface.PropertyManager;

namespace SurfaceHost
{
    public static class NodePicker
    {
        /// <summary>When set, chooses among the candidates instead of the dialog (null: cancel).</summary>
        public static Func<IList<DataProperty>, DataProperty> PickHook;

        /// <summary>The project's data of the kinds, in the project's order.</summary>
        public static List<DataProperty> Candidates(PropertyInfo info, int[] kinds) =>
            info.GetAllProperties().Where(p => kinds == null || kinds.Contains((int)p.Type)).ToList();

        /// <summary>The chosen property (the hook's, else the dialog's), or null.</summary>
        public static DataProperty Pick(IWin32Window owner, IList<DataProperty> candidates)
        {
            if (PickHook != null) return PickHook(candidates);
            using (var dlg = new Form
            {
                Text = "选择数据",
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                ClientSize = new Size(320, 300),
            })
            {
                var list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
                foreach (var p in candidates) list.Items.Add(new Item(p));
                if (list.Items.Count > 0) list.SelectedIndex = 0;
                var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Width = 75 };
                var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Width = 75 };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                list.DoubleClick += (s, e) => { if (list.SelectedItem != null) dlg.DialogResult = DialogResult.OK; };
                dlg.Controls.Add(list);
                dlg.Controls.Add(buttons);
                dlg.AcceptButton = ok;
                dlg.CancelButton = cancel;
                if (dlg.ShowDialog(owner) != DialogResult.OK) return null;
                return (list.SelectedItem as Item)?.Property;
            }
        }

        /// <summary>A tree node for the module: its Tag is the node tag of the property (null for null).</summary>
        public static TreeListNode ToTreeListNode(DataProperty property)
        {
            if (property == null) return null;
            NodeTagData tag = NodeTagFactory.Create(property) ?? new NodeTagData(property.Guid, (int)property.Type, property.ShowName);
            return new TreeList().AppendNode(new object[] { property.ShowName }, null, tag);
        }

        static string Kind(int type)
        {
            switch (type)
            {
                case 2: case 8: return "井";
                case 16: return "连井剖面";
                case 30: return "井标识";
                case 34: return "分层";
                case 52: return "层面";
                case 159: return "多边形";
                case 160: return "多段线";
                case 161: return "点数据";
                case 163: return "点数据属性";
                default: return type.ToString();
            }
        }

        class Item
        {
            public Item(DataProperty p) { Property = p; }
            public DataProperty Property { get; }
            public override string ToString() => (string.IsNullOrEmpty(Property.ShowName) ? Property.Guid : Property.ShowName) + "  [" + Kind((int)Property.Type) + "]";
        }
    }
}
