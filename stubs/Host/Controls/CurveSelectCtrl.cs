// Stand-in for the host platform's curve picker (TGS.WellDataSelectUI.CurveSelectCtrl): a tree of
// curve tables with their curves, where the user picks one curve. SetWellCurves fills it; each
// key is a table ({table name} or {table name, caption shown}), each value the table's curves
// ({curve name} or {curve name, version}; no or an unreadable version means -1, the newest).
// GetSelectCurve returns the selected curve, or the first checked one while check boxes are shown.
using System.Collections.Generic;
using System.Windows.Forms;

namespace TGS.WellDataSelectUI
{
    public class CurveSelectCtrl : UserControl
    {
        private sealed class CurveRef
        {
            public string Table;
            public string Curve;
            public int Version;
        }

        private readonly TreeView tree = new TreeView();

        public CurveSelectCtrl()
        {
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.CheckBoxes = true;
            Controls.Add(tree);
        }

        /// <summary>Shows or hides the check boxes before the curves.</summary>
        public void ShowCheckBox(bool show)
        {
            tree.CheckBoxes = show;
        }

        /// <summary>Lists the tables and their curves; a null dictionary empties the tree.</summary>
        public void SetWellCurves(Dictionary<string[], List<string[]>> tableCurves)
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            if (tableCurves != null)
            {
                foreach (KeyValuePair<string[], List<string[]>> table in tableCurves)
                {
                    if (table.Key == null || table.Key.Length == 0) continue;
                    string tableName = table.Key[0];
                    string caption = table.Key.Length > 1 && !string.IsNullOrEmpty(table.Key[1]) ? table.Key[1] : tableName;
                    TreeNode tableNode = tree.Nodes.Add(caption);
                    if (table.Value == null) continue;
                    foreach (string[] curve in table.Value)
                    {
                        if (curve == null || curve.Length == 0) continue;
                        int version;
                        if (curve.Length < 2 || !int.TryParse(curve[1], out version)) version = -1;
                        string text = version < 0 ? curve[0] : curve[0] + " (" + version + ")";
                        TreeNode curveNode = tableNode.Nodes.Add(text);
                        curveNode.Tag = new CurveRef { Table = tableName, Curve = curve[0], Version = version };
                    }
                }
            }
            tree.ExpandAll();
            tree.EndUpdate();
        }

        /// <summary>
        /// Writes the picked curve's table name, curve name and version into the refs; leaves them
        /// as they are when no curve is picked.
        /// </summary>
        public void GetSelectCurve(ref string tableName, ref string curveName, ref int version)
        {
            CurveRef picked = null;
            if (tree.CheckBoxes)
            {
                picked = FirstChecked(tree.Nodes);
            }
            if (picked == null && tree.SelectedNode != null)
            {
                picked = tree.SelectedNode.Tag as CurveRef;
            }
            if (picked == null) return;
            tableName = picked.Table;
            curveName = picked.Curve;
            version = picked.Version;
        }

        private static CurveRef FirstChecked(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                CurveRef found = node.Checked ? node.Tag as CurveRef : null;
                if (found == null) found = FirstChecked(node.Nodes);
                if (found != null) return found;
            }
            return null;
        }
    }
}
