/*
 * A dialog where the user picks wells from a grouped tree with check boxes, then an import table
 * and field by alias, a top or bottom position and one layer value, and hands the choice to the
 * CreateEvent subscriber. On Load, the wells fill the tree, and each well's tables and field
 * aliases are cached in three dictionaries. Choosing a table refills the field combo. Choosing a
 * field, or changing any well check, rebuilds the layer list from the checked wells' table rows.
 * The datasource field is shared state: InitLayerNames sets its table and field names, and
 * btnOK_Click checks them and adds the layer before raising the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using TGS.DataInterface.DataModel;
using TGS.Surface;
using TGSProjectManage;

namespace SurfaceForm.Dialog
{
    public partial class CreateFrom : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Receives the selected well codes mapped to names, the filled SurfaceData and every layer
        /// value shown in the list; the returned bool decides whether the dialog closes with OK or
        /// Cancel.
        /// </summary>
        public delegate bool CreateDelegate(Dictionary<string, string> wellCns, SurfaceData datasource, List<string> alllayers);
        /// <summary>
        /// btnOK_Click invokes this directly, so a handler must be attached before the user
        /// confirms.
        /// </summary>
        public event CreateDelegate CreateEvent = null;

        /// <summary>
        /// The tree's only column, built in code by createWellCtrl; GetDisplayText on it gives the
        /// well or group name that the lookups by name rely on.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListCol;
        TGSProject project = null;
        /// <summary>
        /// Maps well name to well code; it is filled at the end of InitWellTree, or set empty when
        /// the project has no groups, and it drives InitTables and GetSelectWellCodeNames.
        /// </summary>
        Dictionary<string, string> wellNameCodes = null;

        /// <summary>
        /// 关键词：井编码，<关键词：表别名，<关键词：字段名称，字段别名>>
        /// </summary>
        Dictionary<string, Dictionary<string, Dictionary<string, string>>> _dictWellTalbes = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
        /// <summary>
        /// Maps a table alias to the union of field aliases over all wells, so the field combo
        /// offers any field that any well's table has; the HashSet drops repeats.
        /// </summary>
        Dictionary<string, HashSet<string>> _dictTableFields = new Dictionary<string, HashSet<string>>();
        /// <summary>
        /// Maps a table alias to the real table name; the first well that reports an alias sets it,
        /// and later wells with the same alias leave it unchanged.
        /// </summary>
        Dictionary<string, string> _dictTableAliasAndNames = new Dictionary<string, string>();
        /// <summary>
        /// One instance built up across events: InitLayerNames sets table and field, btnOK_Click
        /// sets layer and Top, and this same object is passed to CreateEvent.
        /// </summary>
        SurfaceData datasource = new SurfaceData();

        public CreateFrom(TGSProject proj)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because treeWell exists only after that call.
            createWellCtrl();
            // The project is only read once Load fires, so storing it after the tree setup is
            // enough.
            project = proj;
        }
        private void createWellCtrl()
        {
            treeListCol = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeWell.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                this.treeListCol
                });

            this.treeListCol.Caption = "井";
            this.treeListCol.FieldName = "treeListCol";
            this.treeListCol.MinWidth = 34;
            this.treeListCol.Name = "treeListCol";
            this.treeListCol.OptionsColumn.AllowEdit = false;
            this.treeListCol.OptionsColumn.AllowSort = false;
            this.treeListCol.OptionsFilter.AllowFilter = false;
            this.treeListCol.Visible = true;
            this.treeListCol.VisibleIndex = 0;
            this.treeListCol.Width = 117;
        }
        private void InitWellTree()
        {
            // Group name mapped to its well names; a null result leaves the tree empty and the
            // name map empty, so InitTables then finds no wells.
            Dictionary<string, List<string>> wellNameGroups = project.getWellNameGroup();
            if (wellNameGroups == null)
            {
                wellNameCodes = new Dictionary<string, string>();
                return;
            }
            string groupName = "";
            treeWell.ClearNodes();
            foreach (KeyValuePair<string, List<string>> wellGroup in wellNameGroups)
            {
                if (wellGroup.Value == null)
                    continue;
                groupName = wellGroup.Key;
                // An empty group key is shown under a fixed label for ungrouped wells.
                if (string.IsNullOrEmpty(wellGroup.Key))
                {
                    groupName = "未分组";
                }
                try
                {
                    TreeListNode groupNode = treeWell.Nodes.Add(new object[] { groupName, "" });
                    // Groups and wells all start checked, so by default every well is selected.
                    groupNode.CheckState = CheckState.Checked;
                    groupNode.Tag = NodeType.TypeGroup;
                    foreach (string name in wellGroup.Value)
                    {
                        TreeListNode wellNode = groupNode.Nodes.Add(new object[] { name, "" });
                        wellNode.Checked = true;
                        wellNode.Tag = NodeType.TypeWell;
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            treeWell.ExpandAll();
            treeWell.BestFitColumns();
            // GetSelectWellCodeNames looks up displayed names in this map, so every well name
            // placed in the tree must be a key here.
            wellNameCodes = project.getAllWellNameAndCode();
        }

        private void comboBoxEditTable_SelectedValueChanged(object sender, EventArgs e)
        {
            string tableName = comboBoxEditTable.EditValue.ToString();
            // Refills the field combo for the chosen alias; this also clears the layer list.
            InitFields(tableName);
        }

        private void InitFields(string tableName)
        {
            // The handler is detached while the items are cleared and the value reset, so the
            // reset does not rebuild layers halfway through; it is reattached at the end.
            comboBoxEditField.SelectedValueChanged -= new EventHandler(this.comboBoxEditField_SelectedValueChanged);
            comboBoxEditField.Properties.Items.Clear();
            // A blank first item lets the field be cleared; InitLayerNames treats a blank field as
            // none chosen.
            comboBoxEditField.Properties.Items.Add("");
            if (!string.IsNullOrWhiteSpace(tableName))
            {
                if (_dictTableFields.ContainsKey(tableName))
                {
                    comboBoxEditField.Properties.Items.AddRange(_dictTableFields[tableName].ToArray());
                }
            }
            comboBoxEditField.EditValue = "";
            listBoxControlLayerName.Items.Clear();
            comboBoxEditField.SelectedValueChanged += new EventHandler(this.comboBoxEditField_SelectedValueChanged);
        }

        private void comboBoxEditField_SelectedValueChanged(object sender, EventArgs e)
        {
            InitLayerNames();
        }

        /// <summary>
        /// 更新父节点CheckState
        /// </summary>
        /// <param name="parentNode"></param>
        private void updateGroupNodeCheckState(TreeListNode parentNode)
        {
            // Each child is ANDed into allChecked and ORed into anyChecked. Example: one checked
            // and one unchecked child give false and true, so Indeterminate; a group with no
            // children keeps allChecked true and becomes Checked.
            bool allChecked = true;
            bool anyChecked = false;
            for (int i = 0; i < parentNode.Nodes.Count; ++i)
            {
                allChecked = allChecked & parentNode.Nodes[i].Checked;
                anyChecked = anyChecked | parentNode.Nodes[i].Checked;
            }
            if (allChecked)
            {
                parentNode.CheckState = CheckState.Checked;
            }
            else if (anyChecked)
            {
                parentNode.CheckState = CheckState.Indeterminate;
            }
            else
            {
                parentNode.CheckState = CheckState.Unchecked;
            }
        }

        private void treeWell_AfterCheckNode(object sender, NodeEventArgs e)
        {

            // A group pushes its own check state down to every child well.
            if ((NodeType)e.Node.Tag == NodeType.TypeGroup)
            {
                for (int i = 0; i < e.Node.Nodes.Count; ++i)
                {
                    e.Node.Nodes[i].Checked = e.Node.Checked;
                }
            }
            else
            {
                // A single well toggled: its parent's three-state check is recomputed from all its
                // siblings.
                TreeListNode groupNode = e.Node.ParentNode;
                updateGroupNodeCheckState(groupNode);
            }
            // The layer values depend on which wells are checked, so the list is rebuilt after
            // every check change.
            InitLayerNames();
        }
        private void InitLayerNames()
        {
            listBoxControlLayerName.Items.Clear();
            if (comboBoxEditTable.EditValue == null || comboBoxEditField.EditValue == null)
            {
                return;
            }
            string t_key = comboBoxEditTable.EditValue.ToString();
            string f_key = comboBoxEditField.EditValue.ToString();
            if (string.IsNullOrWhiteSpace(t_key) || string.IsNullOrWhiteSpace(f_key))
            {
                return;
            }
            datasource.TableAlias = t_key;
            // The key exists because the table combo is filled from this map's keys.
            datasource.TableName = _dictTableAliasAndNames[t_key];
            datasource.FieldAlias = f_key;
            // FieldName is reset and then resolved from the first selected well whose table maps
            // some field name to alias f_key; that one name is then used for every well.
            datasource.FieldName = "";
            Dictionary<string, string> wellCns = GetSelectWellCodeNames();
            List<string> itemeList = new List<string>();
            foreach (KeyValuePair<string, string> item in wellCns)
            {
                string wellcn = item.Key;
                if (!_dictWellTalbes.ContainsKey(wellcn))
                {
                    continue;
                }
                Dictionary<string, Dictionary<string, string>> wellTalbes = _dictWellTalbes[wellcn];
                if (!wellTalbes.ContainsKey(t_key))
                {
                    continue;
                }
                if (datasource.FieldName=="")
                {
                    foreach (var item2 in wellTalbes[t_key])
                    {
                        if (item2.Value==f_key)
                        {
                            datasource.FieldName = item2.Key;
                            break;
                        }
                    }
                }
                // Data is fetched by well code (the key of wellCns) and the real table name.
                IDataList dt = project.getWellDataTable(wellcn, datasource.TableName);
                if (dt == null)
                {
                    continue;
                }
                var oridata = dt.getTable();
                if (oridata == null)
                {
                    continue;
                }
                // Wells whose table lacks the resolved column add no values.
                if (!oridata.Columns.Contains(datasource.FieldName))
                {
                    continue;
                }
                // Collects the distinct non-blank values in the order they first appear; for
                // example, rows with A, blank, B, A give A, B.
                foreach (System.Data.DataRow row in oridata.Rows)
                {
                    string val = row[datasource.FieldName].ToString();
                    if (string.IsNullOrWhiteSpace(val))
                    {
                        continue;
                    }
                    if (!itemeList.Contains(val))
                    {
                        itemeList.Add(val);
                    }
                }
            }
            listBoxControlLayerName.Items.AddRange(itemeList.ToArray());
        }
        private void CreateFrom_Load(object sender, EventArgs e)
        {
            // Order matters: InitWellTree fills wellNameCodes, and InitTables then loops over it.
            InitWellTree();
            InitTables();
        }

        private void InitTables()
        {
            // Only this map is cleared here; the alias and field maps keep any entries already
            // added.
            _dictWellTalbes.Clear();
            foreach (KeyValuePair<string, string> item in wellNameCodes)
            {
                // The lookup is keyed by well code, taken from the name-to-code map's value.
                Dictionary<string, string> talbeNameAndAliass = project.getAllRangeAliasAndName(item.Value, RangeType.RANGE_TYPE_IMPORT_TABLE);
                if (talbeNameAndAliass == null)
                {
                    continue;
                }
                Dictionary<string, Dictionary<string, string>> wellTalbes = new Dictionary<string, Dictionary<string, string>>();
                foreach (KeyValuePair<string, string> item2 in talbeNameAndAliass)
                {
                    if (!_dictTableAliasAndNames.ContainsKey(item2.Key))
                    {
                        _dictTableAliasAndNames.Add(item2.Key, item2.Value);
                    }
                    // Field name mapped to field alias for this well and table; the aliases feed
                    // the field combo and the reverse lookup in InitLayerNames.
                    Dictionary<string, string> fieldNameAndAliass = project.getImportUnValueColumnsNameAndAlias(item.Value, item2.Value, false);
                    wellTalbes.Add(item2.Key, fieldNameAndAliass);
                    if (!_dictTableFields.ContainsKey(item2.Key))
                    {
                        _dictTableFields.Add(item2.Key, new HashSet<string>());
                    }
                    foreach (KeyValuePair<string, string> item3 in fieldNameAndAliass)
                    {
                        _dictTableFields[item2.Key].Add(item3.Value);
                    }
                }
                // Keyed by well code, matching the keys that GetSelectWellCodeNames returns.
                _dictWellTalbes.Add(item.Value, wellTalbes);
            }

            // Both handlers are detached so that clearing and refilling the combos does not run
            // InitFields or InitLayerNames; no table is left selected.
            comboBoxEditTable.SelectedValueChanged -= new EventHandler(this.comboBoxEditTable_SelectedValueChanged);
            comboBoxEditField.SelectedValueChanged -= new EventHandler(this.comboBoxEditField_SelectedValueChanged);
            comboBoxEditTable.Properties.Items.Clear();
            comboBoxEditTable.Properties.Items.AddRange(_dictTableAliasAndNames.Keys.ToArray());
            comboBoxEditField.Properties.Items.Clear();
            comboBoxEditField.EditValue = "";
            listBoxControlLayerName.Items.Clear();
            comboBoxEditTable.SelectedValueChanged += new EventHandler(this.comboBoxEditTable_SelectedValueChanged);
            comboBoxEditField.SelectedValueChanged += new EventHandler(this.comboBoxEditField_SelectedValueChanged);
        }

        /// <summary>
        /// 井位的类型
        /// </summary>
        enum NodeType
        {
            TypeGroup,
            TypeWell,
        };

        /// <summary>
        /// 获取选择的井的编码和井名
        /// </summary>
        /// <returns></returns>
        private Dictionary<string,string> GetSelectWellCodeNames()
        {
            // Code mapped to name, in the same shape that CreateEvent receives.
            Dictionary<string, string> nameCodes = new Dictionary<string, string>();
            DevExpress.XtraTreeList.Nodes.TreeListNodes nodes = this.treeWell.Nodes;
            for (int i = 0; i < nodes.Count; ++i)
            {
                TreeListNode nd = nodes[i];
                // Top-level nodes may be groups or wells; groups are scanned child by child.
                if ((NodeType)nd.Tag == NodeType.TypeGroup)
                {
                    // Indeterminate groups are still scanned, since some of their wells are
                    // checked.
                    if (nd.CheckState == CheckState.Unchecked)
                        continue;
                    for (int j = 0; j < nd.Nodes.Count; ++j)
                    {
                        if (nd.Nodes[j].Checked)
                        {
                            string wellName = nd.Nodes[j].GetDisplayText(treeListCol);
                            if (!string.IsNullOrEmpty(wellName))
                            {
                                // The code becomes the key, so two checked wells that share a code
                                // cannot both be added.
                                nameCodes.Add(wellNameCodes[wellName], wellName);
                            }
                        }
                    }
                }
                else if ((NodeType)nd.Tag == NodeType.TypeWell)
                {
                    if (!nd.Checked)
                        continue;
                    string wellName = nd.GetDisplayText(treeListCol);
                    if (!string.IsNullOrEmpty(wellName))
                    {
                        nameCodes.Add(wellNameCodes[wellName], wellName);
                    }
                }
            }
            return nameCodes;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> wellCns = GetSelectWellCodeNames();
            if (wellCns.Count==0)
            {
                XtraMessageBox.Show("请选择井位列表！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // TableName and FieldName are set only by InitLayerNames; FieldName stays empty if no
            // selected well maps the chosen field alias.
            if (string.IsNullOrEmpty(datasource.TableName))
            {
                XtraMessageBox.Show("请选择数据表！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(datasource.FieldName))
            {
                XtraMessageBox.Show("请选择字段！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            bool top = true;
            // Index 0 is the first item, the layer top; any other index, including -1 when nothing
            // is selected, means bottom.
            if (comboBoxEditPos.SelectedIndex != 0)
            {
                top = false;
            }
            int ind = listBoxControlLayerName.SelectedIndex;
            if (ind < 0 || ind >= listBoxControlLayerName.Items.Count)
            {
                XtraMessageBox.Show("请选择层位！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The selected list entry is read by its index.
            string layer = listBoxControlLayerName.GetItemText(ind);
            if (string.IsNullOrEmpty(layer))
            {
                XtraMessageBox.Show("请选择层位！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Every listed layer value is passed along, not just the chosen one.
            List<string> alllayers = new List<string>();
            foreach (object item in listBoxControlLayerName.Items)
            {
                alllayers.Add(item.ToString());
            }
            datasource.LayerName = layer;
            datasource.Top = top;
            // The subscriber's result decides the dialog result, and the dialog closes either way.
            if (CreateEvent.Invoke(wellCns, datasource, alllayers))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button already carries DialogResult.Cancel; the explicit close keeps the
            // handler's outcome explicit.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            string f_key = textEditStr.EditValue.ToString();
            if (string.IsNullOrWhiteSpace(f_key))
            {
                return;
            }
            // Matching is a case-sensitive substring test that only checks wells and never
            // unchecks them; for example, "12" checks both "W12" and "W120".
            TreeListNodes nodes = this.treeWell.Nodes;
            //设置包含匹配字符串的井
            for (int i = 0; i<nodes.Count; ++i)
            {
                TreeListNode nd = nodes[i];
                if ((NodeType)nd.Tag == NodeType.TypeGroup)
                {
                    for (int j = 0; j < nd.Nodes.Count; ++j)
                    {
                        string wellName = nd.Nodes[j].GetDisplayText(treeListCol);
                        if (wellName.Contains(f_key))
                        {
                            nd.Nodes[j].Checked = true;
                        }
                    }
                }
                else if ((NodeType)nd.Tag == NodeType.TypeWell)
                {
                    string wellName = nd.GetDisplayText(treeListCol);
                    if (wellName.Contains(f_key))
                    {
                        nd.Checked = true;
                    }
                }
            }
            //更新分组井位状态
            for (int i = 0; i < nodes.Count; ++i)
            {
                TreeListNode nd = nodes[i];
                if ((NodeType)nd.Tag == NodeType.TypeGroup)
                {
                    updateGroupNodeCheckState(nd);
                }
            }
            // Rebuilds the layer values for the new selection.
            InitLayerNames();
        }
    }
}
