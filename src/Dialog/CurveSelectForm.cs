/*
 * Dialog that lets the user pick, for each well, one curve table, curve and version, plus the way
 * values are combined, and optionally up to three groups of curve filter conditions. The
 * constructor takes a well code-to-name map and the project. Load asks the project for each well's
 * tables and curves and caches them in the dictionaries below. The batch select button fills the
 * DataTable behind the top grid, which the user can then edit cell by cell. Turning on the filter
 * switch builds the three CurveParam lists from the rows of that table. OK copies the choices into
 * fields, which the caller then reads through GetData, the public filter fields and the three list
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using TGS.DataInterface.DataModel;
using TGSProjectManage;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;

namespace SurfaceForm.Dialog
{
    public partial class CurveSelectForm : XtraForm
    {
        #region 成员变量、属性
        /// <summary>
        /// Source of every table, curve and version lookup; all queries below go through it with a
        /// well code.
        /// </summary>
        private TGSProject project;
        /// <summary>
        /// Well code to well name, as passed in; GetWellCodeByName searches it in reverse.
        /// </summary>
        private Dictionary<string, string> wellCodeNames = null;
        /// <summary>
        /// Names from wellCodeNames, sorted in the constructor; this is the order the well list box
        /// shows and the order batch selection walks.
        /// </summary>
        private List<string> wellNames = null;
        /// <summary>
        /// Set by btnOK_Click: 0 for checkEditAverage, 1 for checkEditMid, 2 otherwise; read back
        /// through GetData.
        /// </summary>
        private int calcType = 0;
        private bool filter = true;
        /// <summary>
        /// Trimmed text of comboBoxEditCurve at OK time, or empty when nothing is chosen.
        /// </summary>
        private string defaultName = "";
        /// <summary>
        /// Result of OK: well code to {table name, curve, version text}, holding only rows that
        /// have a table and a curve.
        /// </summary>
        private Dictionary<string, string[]> dictWellCurves = new Dictionary<string, string[]>();
        /// <summary>
        /// Backing store of the top grid. Its columns are in a fixed order (0 well, 1 table, 2
        /// curve, 3 version, 4 well code), and several methods read them by index.
        /// </summary>
        private DataTable table = null;
        /// <summary>
        /// Well code to (table alias to that well's curve names), filled once in Load; batch select
        /// and top-grid editing look up wells and aliases here.
        /// </summary>
        private Dictionary<string, Dictionary<string, List<string>>> _dictWellCurvesInfo = new Dictionary<string, Dictionary<string, List<string>>>();
        /// <summary>
        /// Table alias to the union of curve names over all wells, used to fill the batch curve
        /// combo.
        /// </summary>
        private Dictionary<string, HashSet<string>> _dictTableCurves = new Dictionary<string, HashSet<string>>();
        /// <summary>
        /// Table alias to table name. When wells disagree, the first well seen in Load sets the
        /// pair.
        /// </summary>
        private Dictionary<string, string> _dictTableAliasAndNames = new Dictionary<string, string>();
        /// <summary>
        /// 网格数据源
        /// </summary>
        private List<CurveParam> firstCtrDataSource = new List<CurveParam>();
        /// <summary>
        /// 网格数据源
        /// </summary>
        private List<CurveParam> secondCtrDataSource = new List<CurveParam>();
        /// <summary>
        /// 网格数据源
        /// </summary>
        private List<CurveParam> thirdCtrDataSource = new List<CurveParam>();
        /// <summary>
        /// 维护曲线表名字和别名的对应关系
        /// </summary>
        private Dictionary<string, string> curveTableAliasAndName = new Dictionary<string, string>();
        
        /// <summary>
        /// 是否开启数据过滤
        /// </summary>
        public bool isOnFilter = false;
        /// <summary>
        /// 获取条件间的关系
        /// </summary>
        public bool[] isAndRelation = new bool[2];
        /// <summary>
        /// 存放三个曲线控件的条件数据
        /// </summary>
        public FilterParam[] filterConditionArray = new FilterParam[3];
        #endregion

        #region
        /// <summary>
        /// Takes the well code-to-name map and the project; no project queries happen until Load.
        /// </summary>
        public CurveSelectForm(Dictionary<string, string> codeNames,TGSProject proj)
        {
            // Must run first, because InitTable reads FieldName from the designer's grid columns.
            InitializeComponent();

            wellCodeNames = codeNames;
            project = proj;
            // Uses the default string comparer, so the list box order follows the current
            // culture's sort.
            wellNames = wellCodeNames.Values.ToList();
            wellNames.Sort();

            InitTable();


        }

        /// <summary>
        /// Reverse lookup by linear scan. It returns the first code whose name matches, or an empty
        /// string when the map is empty or the name is absent; callers treat an empty string as not
        /// found.
        /// </summary>
        private string GetWellCodeByName(string wellName)
        {
            if (wellCodeNames == null || wellCodeNames.Count == 0)
            {
                return "";
            }

            foreach (var item in wellCodeNames)
            {
                if (wellName == item.Value)
                {
                    return item.Key;
                }
            }

            return "";
        }

        /// <summary>
        /// Builds the untyped DataTable for the top grid. Each DataColumn gets the grid column's
        /// FieldName, so the binding matches by name, and gets no type, so every cell, the version
        /// included, holds a string.
        /// </summary>
        private void InitTable()
        {
            table = new DataTable();
            DataColumn dt = new DataColumn(gridColumnWell.FieldName);

            // Adding order fixes the column indices 0 to 4 that btnOK_Click, AddWellCurves and
            // getSelectWellCodeNames rely on.
            table.Columns.Add(dt);
            dt = new DataColumn(gridColumnTable.FieldName);

            table.Columns.Add(dt);
            dt = new DataColumn(gridColumnCurve.FieldName);

            table.Columns.Add(dt);
            dt = new DataColumn(gridColumnVersion.FieldName);

            table.Columns.Add(dt);
            dt = new DataColumn(gridColumnWellCode.FieldName);

            table.Columns.Add(dt);
            gridControlSelect.DataSource = table;

        }

        /// <summary>
        /// Collects every choice into fields before the dialog closes with OK. Nothing is validated
        /// here, so empty selections simply produce empty results.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The three radio edits share RadioGroupIndex 1, so at most one is checked; the last
            // branch stands for checkEditMarFreq.
            if (checkEditAverage.Checked)
            {
                calcType = 0;
            }
            else if (checkEditMid.Checked)
            {
                calcType = 1;
            }
            else
            {
                calcType = 2;
            }

            if (comboBoxEditCurve.EditValue == null)
            {
                defaultName = "";
            }
            else
            {
                defaultName = comboBoxEditCurve.EditValue.ToString().Trim();
            }
            filter = checkEditFilter.Checked;

            //简单表格数据
          
            dictWellCurves.Clear();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow dr = table.Rows[i];
                // Rows whose table, curve or version cell was never assigned (DBNull) are skipped.
                if (dr[1] == DBNull.Value || dr[2] == DBNull.Value || dr[3] == DBNull.Value)
                {
                    continue;
                }

                // Batch selection writes empty strings for a missing table or curve. Those rows
                // are dropped here too, so wells without the chosen curve leave no entry.
                if (string.IsNullOrEmpty(dr[1].ToString()) || string.IsNullOrEmpty(dr[2].ToString()))
                {
                    continue;
                }

                // Keyed by well code in column 4. Version stays as text, and "-1" passes through
                // unchanged. If two rows share a code, the later row wins.
                dictWellCurves[dr[4].ToString()] = new string[] { dr[1].ToString(), dr[2].ToString(), dr[3].ToString() };
            }

            //第二部分数据
            isOnFilter = twOpenFiltrate.IsOn;
            // The first toggle switch on tabs two and three, read as plain booleans. They are
            // separate from the per-tab toggles that GetFilterCondition reads.
            isAndRelation[0] = twSecondType.IsOn;
            isAndRelation[1] = twThirdType.IsOn;
            // One FilterParam per tab, always built, even when filtering is off; isOnFilter tells
            // the caller whether to use them.
            filterConditionArray[0] = GetFilterCondition(cbxFirstSign, spinEditFirstValue, cbxFirstOtherSign, spinEditFirstOtherValue, cdFirstIsOnOtherFilter,twfIrstIsAndOtherFilter);
            filterConditionArray[1] = GetFilterCondition(cbxSecondSign, spinEditSecondValue, cbxSecondOtherSign, spinEditSecondOtherValue, cdSecondIsOnOtherFilter, twSecondIsAndOtherFilter);
            filterConditionArray[2] = GetFilterCondition(cbxThirdSign, spinEditThirdValue, cbxThirdOtherSign, spinEditThirdOtherValue, cdThirdIsOnOtherFilter, twThirdIsAndOhterFilter);




            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Hands back the values stored by btnOK_Click. Before OK they are still the initial ones:
        /// an empty name, 0, true and an empty dictionary. wellCurves receives the field's own
        /// dictionary reference, not a copy.
        /// </summary>
        public void GetData(ref string defaultCurve, ref int calcType, ref bool filter, ref Dictionary<string, string[]> wellCurves)
        {
            defaultCurve = defaultName;
           
            calcType = this.calcType;
            filter = this.filter;
            wellCurves = dictWellCurves;

        }


        /// <summary>
        /// Curve names in one table of one well; a null answer from the project becomes an empty
        /// list so callers can iterate without checks.
        /// </summary>
        private List<string> getWellTableCurves(string wellCode, string tableName)
        {
            List<string> curvelist = project.getAllItemNameByBuf(wellCode, tableName);
            if (curvelist == null)
            {
                return new List<string>();
            }
            return curvelist;
        }

        /// <summary>
        /// Fills the well list and builds the three alias/curve caches, making one project query
        /// per well and one per table. Filtering stays disabled until batch selection has produced
        /// rows.
        /// </summary>
        private void CurveSelectForm_Load(object sender, EventArgs e)
        {
            listBoxControlWells.Items.Clear();
            listBoxControlWells.Items.AddRange(wellNames.ToArray());

            foreach (var item in wellCodeNames)
            {
                // Alias to table name for this well's logging-curve tables; a well with no result
                // is left out of _dictWellCurvesInfo entirely.
                Dictionary<string, string> dictTable = project.getAllCurveAliasAndName(item.Key, CurveType.enLoggingCurve);
                if (dictTable == null)
                {
                    continue;
                }
                Dictionary<string, List<string>> dictTableAndCurve = new Dictionary<string, List<string>>();
                // Inside this loop, table is the KeyValuePair (Key = alias, Value = table name)
                // and hides the DataTable field of the same name.
                foreach (var table in dictTable)
                {
                    if (!_dictTableAliasAndNames.ContainsKey(table.Key))
                    {
                        _dictTableAliasAndNames.Add(table.Key, table.Value);
                    }


                    // Curves are fetched by the real table name but stored under the alias, which
                    // is the key every later lookup uses.
                    List<string> listCurve = getWellTableCurves(item.Key, table.Value);
                    dictTableAndCurve.Add(table.Key, listCurve);

                    if (!_dictTableCurves.ContainsKey(table.Key))
                    {
                        _dictTableCurves.Add(table.Key, new HashSet<string>());
                    }
                    foreach (var curve in listCurve)
                    {
                        _dictTableCurves[table.Key].Add(curve);
                    }
                }

                // Keys of wellCodeNames are unique, so each well is added at most once per Load.
                _dictWellCurvesInfo.Add(item.Key, dictTableAndCurve);
            }

            comboBoxEditTables.Properties.Items.Clear();
            // A leading empty item lets the user pick no table; the SelectedIndexChanged handler
            // ignores it.
            comboBoxEditTables.Properties.Items.Add("");
            List<string> listTable = _dictTableAliasAndNames.Keys.ToList();
            listTable.Sort();

            comboBoxEditTables.Properties.Items.AddRange(listTable.ToArray());

            //过滤控件默认不可用
            twOpenFiltrate.Enabled = false;
        }

        /// <summary>
        /// Replaces all rows of the top grid with one row per well in the list box, using the table
        /// alias and curve chosen in the two combos. Each well gets the highest version of that
        /// curve, or -1 when the project lists none.
        /// </summary>
        private void btnSelectMulti_Click(object sender, EventArgs e)
        {
            if (comboBoxEditTables.EditValue == null || comboBoxEditCurve.EditValue == null)
            {
                return;
            }

            string tableCaption = comboBoxEditTables.EditValue.ToString().Trim();
            string curveCaption = comboBoxEditCurve.EditValue.ToString().Trim();

            if (string.IsNullOrWhiteSpace(tableCaption) || string.IsNullOrWhiteSpace(curveCaption))
            {
                return;
            }

            // Earlier rows, including manual edits, are discarded.
            table.Rows.Clear();
            // The alias came from the same dictionary's keys, so the lookup finds it.
            string tableName = _dictTableAliasAndNames[tableCaption];
            int version = -1;
            for (int i = 0; i < listBoxControlWells.Items.Count; i++)
            {
                // GetItemText(i) gives the displayed well name at index i, which is then mapped
                // back to a code.
                string wellName = listBoxControlWells.GetItemText(i);
                string wellCode = GetWellCodeByName(wellName);
                if (wellCode == "")
                {
                    continue;
                }

                // Wells for which Load got no tables get no row at all, so every row in the table
                // has an entry in _dictWellCurvesInfo.
                if (!_dictWellCurvesInfo.ContainsKey(wellCode))
                {
                    continue;
                }

                Dictionary<string, List<string>> dictTableCurve = _dictWellCurvesInfo[wellCode];
                // The well lacks the table: the row keeps the well but has empty table and curve,
                // and OK will skip it.
                if (!dictTableCurve.ContainsKey(tableCaption))
                {
                    AddWellCurves(wellCode, wellName, "", "", -1);
                    continue;
                }

                if (dictTableCurve[tableCaption].Contains(curveCaption))
                {
                    // The version query uses the table name, not the alias. For versions {1, 3, 2}
                    // the row gets 3.
                    List<int> verList = GetVersionList(wellCode, tableName, curveCaption);
                    if (verList.Count > 0)
                    {
                        version = verList.Max();
                    }
                    else
                    {
                        version = -1;
                    }
                    AddWellCurves(wellCode, wellName, tableName, curveCaption, version);
                    continue;
                }

                // The table exists but this well has no such curve: the table name is kept and the
                // curve left empty.
                AddWellCurves(wellCode, wellName, tableName, "", -1);
            }

            // The filter switch is usable only while there are rows to build filter lists from.
            twOpenFiltrate.Enabled = table.Rows.Count > 0;
            if (twOpenFiltrate.IsOn)
            {
                // The selection changed under an active filter, so its three lists and combos are
                // rebuilt.
                updateFilter();
            }

        }

        /// <summary>
        /// Upserts the row for wellCode. An empty tableName removes the first matching row and
        /// stops. Otherwise table, curve and version are overwritten on every matching row, and a
        /// new row is appended only when no row matched.
        /// </summary>
        private void UpdateSelectCurves(string  wellCode, string wellName, string tableName, string curveName, int version)
        {
            bool find = false;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow dr = table.Rows[i];
                if (dr[gridColumnWellCode.FieldName].ToString() == wellCode)
                {
                    find = true;
                    if (string.IsNullOrEmpty(tableName))
                    {
                        table.Rows.RemoveAt(i);
                        break;
                    }
                    dr[gridColumnTable.FieldName] = tableName;
                    dr[gridColumnCurve.FieldName] = curveName;
                    dr[gridColumnVersion.FieldName] = version.ToString();
                }
            }
            if (!find)
            {
                DataRow dr = table.NewRow();
                dr[0] = wellName;
                dr[1] = tableName;
                dr[2] = curveName;
                dr[3] = version.ToString();
                dr[4] = wellCode;
                table.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Appends one row by column index; the version is stored as its decimal text, so -1
        /// becomes "-1".
        /// </summary>
        private void AddWellCurves(string wellCode, string wellName, string tableName, string curveName, int version)
        {
            DataRow dr = table.NewRow();
            dr[0] = wellName;
            dr[1] = tableName;
            dr[2] = curveName;
            dr[3] = version.ToString();
            dr[4] = wellCode;
            table.Rows.Add(dr);
        }

        /// <summary>
        /// Refills the batch curve combo with the union of curves for the chosen alias. Picking the
        /// blank item returns early and leaves the previous curve list in place.
        /// </summary>
        private void comboBoxEditTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            var tableAlias = comboBoxEditTables.EditValue.ToString();

            if(string.IsNullOrWhiteSpace(tableAlias))
            {
                return;
            }

            comboBoxEditCurve.Properties.Items.Clear();

            if (_dictTableCurves.ContainsKey(tableAlias))
            {
                comboBoxEditCurve.Properties.Items.AddRange(_dictTableCurves[tableAlias].ToArray());
            }
        }

        /// <summary>
        /// Every (curve name, version) pair in one table of one well, or an empty list when the
        /// project has no such table.
        /// </summary>
        private List<KeyValuePair<string, int>> GetLogNameList(string wellCode, string tabName)
        {
            TGS.DataInterface.DataModel.ICurveList curveList = project.getWellDataCurve(wellCode, tabName);
            if (curveList == null)
            {
                return new List<KeyValuePair<string, int>>();
            }
            return curveList.getAllCurveNameVersionList();
        }

        /// <summary>
        /// Keeps the versions of the pairs whose name equals curve, in the project's order. For
        /// [("GR",1),("GR",3),("AC",1)] and "GR" it returns [1, 3]. An unknown curve gives an empty
        /// list.
        /// </summary>
        private List<int> GetVersionList(string wellCode, string tabName, string curve)
        {
            List<KeyValuePair<string, int>> curveVerList = GetLogNameList(wellCode, tabName);

            List<KeyValuePair<string, int>> matchingCurves = curveVerList.Where(d => d.Key == curve).ToList();

            return matchingCurves.Select(d => d.Value).ToList();
        }


        /// <summary>
        /// Reloads the row editors' items for the focused well, because the table and curve choices
        /// differ per well.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles (such as group or new-item rows) carry no DataRow and are ignored.
            int row = e.FocusedRowHandle;
            if (row < 0) return;
            // The row handle is resolved to its DataRow through the view, so sorting or filtering
            // the grid does not change which row is read.
            DataRow dr = gridView1.GetDataRow(row);
            string wellCode = dr[gridColumnWellCode.FieldName].ToString();
            string tableName = dr[gridColumnTable.FieldName].ToString();
            string tableAlias = _dictTableAliasAndNames.FirstOrDefault(p => p.Value == tableName).Key;
       
            // _dictWellCurvesInfo is keyed by table alias, but the table cell holds the table name.
            // So the name is mapped back to its alias before the lookup.
            Dictionary<string, List<string>> dictTable = _dictWellCurvesInfo[wellCode];
            ComboBox_tableName.Items.Clear();
            ComboBox_tableName.Items.AddRange(dictTable.Keys);

            ComboBox_curve.Items.Clear();

            if (!string.IsNullOrWhiteSpace(tableAlias) && dictTable.Keys.Contains(tableAlias))
            {
                List<string> curves = dictTable[tableAlias];
                ComboBox_curve.Items.AddRange(curves);
            }
        }

        /// <summary>
        /// Keeps table, curve and version consistent after a cell edit.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int row = e.RowHandle;
            DataRow dr = gridView1.GetDataRow(row);
            string wellCode = dr[gridColumnWellCode.FieldName].ToString();
            string tabName = dr[gridColumnTable.FieldName].ToString();
            string curveName = dr[gridColumnCurve.FieldName].ToString();

            // A new curve loads its versions and preselects the highest one; with no versions the
            // old version value stays.
            if (e.Column == gridColumnCurve)
            {
                List<int> verList = GetVersionList(wellCode, tabName, curveName);
                ComboBox_version.Items.Clear();
                ComboBox_version.Items.AddRange(verList);
                if (verList.Any())
                    dr[gridColumnVersion.FieldName] = verList.Max();
            }
            else if (e.Column == gridColumnTable)
            {
                // Here tabName is the alias just chosen from ComboBox_tableName, whose items are
                // aliases, so it indexes the per-well dictionary directly.
                Dictionary<string, List<string>> dictTable = _dictWellCurvesInfo[wellCode];
                List<string> curves = dictTable[tabName];
                // The alias is then swapped for the real table name, which is the form every other
                // reader of this cell expects.
                dr[gridColumnTable.FieldName] = _dictTableAliasAndNames[tabName];
                ComboBox_curve.Items.Clear();
                ComboBox_curve.Items.AddRange(curves);
                // A curve that is not in the newly chosen table is blanked, so OK drops the row
                // until a curve is picked again.
                if (!curves.Contains(curveName))
                {
                    dr[gridColumnCurve.FieldName] = "";
                }
            }
        }

        /// <summary>
        /// A negative version (the -1 written when no version was found) is shown with a fixed
        /// caption rather than as a number; cells that were never set are left alone.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gridColumnVersion)
            {
                if (e.CellValue == DBNull.Value)
                    return;

                int version = Convert.ToInt32(e.CellValue);
                if (version < 0)
                    e.DisplayText = "最新";
            }
        }

        /// <summary>
        /// Applies the same caption rule inside the version editor, so the text does not change
        /// when the editor opens.
        /// </summary>
        private void ComboBox_version_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value == DBNull.Value)
                return;

            int version = Convert.ToInt32(e.Value);
            if (version < 0)
                e.DisplayText = "最新";
        }

        /// <summary>
        /// Commits the picked curve as soon as the dropdown closes, so CellValueChanged refreshes
        /// the version list immediately instead of waiting for the cell to lose focus.
        /// </summary>
        private void ComboBox_curve_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            gridView1.CloseEditor();
        }

        /// <summary>
        /// The version list depends on the row's table and curve, so it is reloaded each time a
        /// version editor opens.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gridView1.FocusedColumn == gridColumnVersion) //version
            {
                int row = gridView1.FocusedRowHandle;
                DataRow dr = gridView1.GetDataRow(row);
                string wellCode = dr[gridColumnWellCode.FieldName].ToString();
                string tabName = dr[gridColumnTable.FieldName].ToString();
                string curveName = dr[gridColumnCurve.FieldName].ToString();

                List<int> verList = GetVersionList(wellCode, tabName, curveName);
                ComboBox_version.Items.Clear();
                ComboBox_version.Items.AddRange(verList);
            }
        }
        #endregion



        #region 第二部分
        //添加一组曲线选择网格数据
        private void updateFilter()
        {
            // Rows of the top grid, each as {well code, well name}; with no rows the filter lists
            // keep their current contents.
            List<string[]> wellCNs = getSelectWellCodeNames();
            if (wellCNs.Count < 1) return;
            //刷新数据
            firstCtrDataSource.Clear();
            // The cleared list is reassigned as DataSource so each grid is bound to the list that
            // is about to be refilled.
            gridCtrFirstCurve.DataSource = firstCtrDataSource;
            secondCtrDataSource.Clear();
            gridCtrSecondCurve.DataSource = secondCtrDataSource;
            thirdCtrDataSource.Clear();
            gridCtrThirdCurve.DataSource = thirdCtrDataSource;

            // Each list gets one CurveParam per selected well, holding only code and name; table,
            // curve and version are set later by the tab's combos.
            updateGridDataSource(firstCtrDataSource, wellCNs);
            gridCtrFirstCurve.RefreshDataSource();
            updateGridDataSource(secondCtrDataSource, wellCNs);
            gridCtrSecondCurve.RefreshDataSource();
            updateGridDataSource(thirdCtrDataSource, wellCNs);
            gridCtrThirdCurve.RefreshDataSource();

            //刷新数据
            curveTableAliasAndName = GetCurveTableAliasAndName(wellCNs);
            if (curveTableAliasAndName == null || curveTableAliasAndName.Count < 1) return;
            // Items are appended to the existing combo items.
            addValueListIntoCbx(cbxFirstCurveTable, curveTableAliasAndName.Keys.ToList());
            addValueListIntoCbx(cbxSecondCurveTable, curveTableAliasAndName.Keys.ToList());
          
            addValueListIntoCbx(cbxThirdCurveTable, curveTableAliasAndName.Keys.ToList());
        }

        /// <summary>
        /// Turning filtering on enables the three tabs and rebuilds their lists from the current
        /// selection; turning it off only disables the tabs and keeps their data.
        /// </summary>
        private void twOpenFiltrate_Toggled(object sender, EventArgs e)
        {
            if (twOpenFiltrate.IsOn)
            {
                //可用
                xtraTabCtrCurveParam.Enabled = true;
                updateFilter();

            }
            else
            {
                xtraTabCtrCurveParam.Enabled = false;
            }
        }

        #region 第一个曲线选择控件
        /// <summary>
        /// Applies one table alias to every well row of the first tab and loads the curve choices
        /// for it.
        /// </summary>
        private void cbxFirstCurveTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (curveTableAliasAndName == null || curveTableAliasAndName.Count < 1) return;
            List<string[]> selWellCNs = getSelectWellCodeNames();
            if (selWellCNs == null || selWellCNs.Count < 1) return;
            // Text is the alias shown in the combo; anything that is not in the map is ignored.
            string tempKey = cbxFirstCurveTable.Text;
            if (!curveTableAliasAndName.ContainsKey(tempKey)) return;
            string value = curveTableAliasAndName[tempKey];
            // Curve names from all selected wells are concatenated, so a name can appear once per
            // well that has it.
            updateCbxCurve(selWellCNs, value, cbxFirstCurve);

            // The alias must be written before the table name: the CurveTable step clears the
            // alias on wells lacking that table, and doing it the other way round would put the
            // alias back on those rows.
            changeDataSource(firstCtrDataSource, tempKey, ChangeValueType.CurveTableAlias);
            //更新曲线表
            changeDataSource(firstCtrDataSource, value, ChangeValueType.CurveTable);
            gridCtrFirstCurve.RefreshDataSource();
        }

        /// <summary>
        /// Applies one curve to every row and resets every version to -1. Rows whose table lacks
        /// the curve get a null curve.
        /// </summary>
        private void cbxFirstCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tempValue = cbxFirstCurve.Text;
            changeDataSource(firstCtrDataSource, tempValue, ChangeValueType.CurveName);
            // Runs after the curve step, so all rows end at -1 whether or not the curve matched.
            changeDataSource(firstCtrDataSource, -1, ChangeValueType.Version);
            gridCtrFirstCurve.RefreshDataSource();
        }

        #region 网格列后边的按钮点击事件
        /// <summary>
        /// Fills the focused cell's dropdown for that row's own well just before it opens, so each
        /// row offers only its well's tables, curves or versions.
        /// </summary>
        private void gridViewFirstCurve_ShowingEditor(object sender, CancelEventArgs e)
        {
            CurveParam currentParam = GetFocusRowSource(gridViewFirstCurve, firstCtrDataSource);
            if (currentParam == null) return;
            if (gridViewFirstCurve.FocusedColumn.Equals(gridColCurveTable))
            {
                List<string[]> wellCodeAndNames = new List<string[]>();
                wellCodeAndNames.Add(new string[] { currentParam.WellCode, currentParam.WellName });
                Dictionary<string, string> rowTableAliasAndName = GetCurveTableAliasAndName(wellCodeAndNames);
                repositoryItemCbxFirstCurveTable.Items.Clear();
                if (rowTableAliasAndName == null || rowTableAliasAndName.Count < 1) return;
                repositoryItemCbxFirstCurveTable.Items.AddRange(rowTableAliasAndName.Keys.ToArray());
                // The row's aliases are merged into the shared map so the Closed handler can
                // resolve whichever alias the user picks.
                addCurveTableAliasAndName(rowTableAliasAndName, curveTableAliasAndName);
            }
            else if (gridViewFirstCurve.FocusedColumn.Equals(gridColCurve))
            {
                List<string[]> wellCodeAndNames = new List<string[]>();
                wellCodeAndNames.Add(new string[] { currentParam.WellCode, currentParam.WellName });
                // With no table set on the row, GetCurveNameList returns null and the dropdown
                // stays empty.
                List<string> curveList = GetCurveNameList(wellCodeAndNames, currentParam.CurveTable);
                repositoryItemCbxFirstCurve.Items.Clear();
                if (curveList == null || curveList.Count < 1) return;
                repositoryItemCbxFirstCurve.Items.AddRange(curveList);
            }
            else if (gridViewFirstCurve.FocusedColumn.Equals(gridColVersion))
            {
                List<int> versionList = GetCurveVersionList(currentParam.WellCode, currentParam.CurveTable, currentParam.CurveName);
                repositoryItemCbxFirstVersion.Items.Clear();
                if (versionList == null || versionList.Count < 1) return;
                repositoryItemCbxFirstVersion.Items.AddRange(versionList);
            }
        }

        //更新数据
        private void repositoryItemCbxFirstCurve_Closed(object sender, ClosedEventArgs e)
        {
            gridViewFirstCurve.CloseEditor();
        }

        private void repositoryItemCbxFirstCurveTable_Closed(object sender, ClosedEventArgs e)
        {
            // Posting the editor first writes the chosen alias into CurveTableAlias, which is what
            // the next lines resolve.
            gridViewFirstCurve.CloseEditor();
            CurveParam currentParam = GetFocusRowSource(gridViewFirstCurve, firstCtrDataSource);
            if (currentParam == null) return;
            // An alias missing from the shared map clears both table fields, so the row cannot
            // hold an alias without a matching table name.
            if (currentParam.CurveTableAlias == null || !curveTableAliasAndName.ContainsKey(currentParam.CurveTableAlias))
            {
                currentParam.CurveTable = null;
                currentParam.CurveTableAlias = null;
            }
            else
                currentParam.CurveTable = curveTableAliasAndName[currentParam.CurveTableAlias];
        }

        private void repositoryItemCbxFirstVersion_Closed(object sender, ClosedEventArgs e)
        {
            gridViewFirstCurve.CloseEditor();
        }
        #endregion
        /// <summary>
        /// Shows a fixed caption for negative versions. Values that are missing or cannot be parsed
        /// leave version at 0, so they display as stored.
        /// </summary>
        private void gridViewFirstCurve_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Equals(gridColVersion))
            {
                int version = 0;
                if (e.CellValue == null) return;
                int.TryParse(e.CellValue.ToString(), out version);
                if (version < 0)
                {
                    e.DisplayText = "最新";
                }
            }
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        private void repositoryItemBtnFirstDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //定位在哪一行
            int rowIndex = gridViewFirstCurve.GetFocusedDataSourceRowIndex();
            // GetFocusedDataSourceRowIndex is the index in the list, not the visual row, so
            // removal hits the right item even when the grid is sorted; an out-of-range index does
            // nothing.
            if (rowIndex < 0 || rowIndex >= firstCtrDataSource.Count) return;
            //删除数据
            firstCtrDataSource.RemoveAt(rowIndex);
            gridCtrFirstCurve.RefreshDataSource();
        }

        /// <summary>
        /// The second comparison, its value and its and/or switch are editable only while the
        /// checkbox is ticked. GetFilterCondition reads them either way and passes the checkbox
        /// state along.
        /// </summary>
        private void cdFirstIsOnOtherFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (!cdFirstIsOnOtherFilter.Checked)
            {
                cbxFirstOtherSign.Enabled = false;
                spinEditFirstOtherValue.Enabled = false;
                twfIrstIsAndOtherFilter.Enabled = false;
            }
            else
            {
                cbxFirstOtherSign.Enabled = true;
                spinEditFirstOtherValue.Enabled = true;
                twfIrstIsAndOtherFilter.Enabled = true;
            }

        }
        #endregion

        #region 第二个曲线选择控件
        /// <summary>
        /// Same flow as the first tab, applied to secondCtrDataSource and the second tab's
        /// controls.
        /// </summary>
        private void cbxSecondCurveTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (curveTableAliasAndName == null || curveTableAliasAndName.Count < 1) return;
            List<string[]> selWellCNs = getSelectWellCodeNames();
            if (selWellCNs == null || selWellCNs.Count < 1) return;
            string tempKey = cbxSecondCurveTable.Text;
            if (!curveTableAliasAndName.ContainsKey(tempKey)) return;
            string value = curveTableAliasAndName[tempKey];
            updateCbxCurve(selWellCNs, value, cbxSecondCurve);

            // Alias first, then table name, for the same reason as on the first tab.
            changeDataSource(secondCtrDataSource, tempKey, ChangeValueType.CurveTableAlias);
            //更新曲线表
            changeDataSource(secondCtrDataSource, value, ChangeValueType.CurveTable);
            gridCtrSecondCurve.RefreshDataSource();
        }

        /// <summary>
        /// Sets the curve on every row of the second tab, then resets all versions to -1.
        /// </summary>
        private void cbxSecondCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tempValue = cbxSecondCurve.Text;
            changeDataSource(secondCtrDataSource, tempValue, ChangeValueType.CurveName);
            changeDataSource(secondCtrDataSource, -1, ChangeValueType.Version);
            gridCtrSecondCurve.RefreshDataSource();
        }

        #region 网格列后边的按钮点击事件
        /// <summary>
        /// Per-row dropdown filling for the second tab, matching the first tab column by column.
        /// </summary>
        private void gridViewSecondCurve_ShowingEditor(object sender, CancelEventArgs e)
        {
            CurveParam currentParam = GetFocusRowSource(gridViewSecondCurve, secondCtrDataSource);
            if (currentParam == null) return;
            if (gridViewSecondCurve.FocusedColumn.Equals(gridColSecondCurveTable))
            {
                List<string[]> wellCodeAndNames = new List<string[]>();
                wellCodeAndNames.Add(new string[] { currentParam.WellCode, currentParam.WellName });
                Dictionary<string, string> rowTableAliasAndName = GetCurveTableAliasAndName(wellCodeAndNames);
                repositoryItemCbxSecondCurveTable.Items.Clear();
                if (rowTableAliasAndName == null || rowTableAliasAndName.Count < 1) return;
                repositoryItemCbxSecondCurveTable.Items.AddRange(rowTableAliasAndName.Keys.ToArray());
                // Merges the row's aliases into the shared map used by the Closed handler.
                addCurveTableAliasAndName(rowTableAliasAndName, curveTableAliasAndName);
            }
            else if (gridViewSecondCurve.FocusedColumn.Equals(gridColSecondCurve))
            {
                List<string[]> wellCodeAndNames = new List<string[]>();
                wellCodeAndNames.Add(new string[] { currentParam.WellCode, currentParam.WellName });
                List<string> curveList = GetCurveNameList(wellCodeAndNames, currentParam.CurveTable);
                repositoryItemCbxSecondCurve.Items.Clear();
                if (curveList == null || curveList.Count < 1) return;
                repositoryItemCbxSecondCurve.Items.AddRange(curveList);
            }
            else if (gridViewSecondCurve.FocusedColumn.Equals(gridColSecondVersion))
            {
                List<int> versionList = GetCurveVersionList(currentParam.WellCode, currentParam.CurveTable, currentParam.CurveName);
                repositoryItemCbxSecondVersion.Items.Clear();
                if (versionList == null || versionList.Count < 1) return;
                repositoryItemCbxSecondVersion.Items.AddRange(versionList);
            }
        }

        //更新数据
        private void repositoryItemCbxSecondCurveTable_Closed(object sender, ClosedEventArgs e)
        {
            // Commits the alias, then resolves it to a table name or clears both fields.
            gridViewSecondCurve.CloseEditor();
            CurveParam currentParam = GetFocusRowSource(gridViewSecondCurve, secondCtrDataSource);
            if (currentParam == null) return;
            if (currentParam.CurveTableAlias == null || !curveTableAliasAndName.ContainsKey(currentParam.CurveTableAlias))
            {
                currentParam.CurveTable = null;
                currentParam.CurveTableAlias = null;
            }
            else
                currentParam.CurveTable = curveTableAliasAndName[currentParam.CurveTableAlias];
        }

        /// <summary>
        /// Commits the picked curve into the bound CurveParam.
        /// </summary>
        private void repositoryItemCbxSecondCurve_Closed(object sender, ClosedEventArgs e)
        {
            gridViewSecondCurve.CloseEditor();


        }

        /// <summary>
        /// Commits the picked version into the bound CurveParam.
        /// </summary>
        private void repositoryItemCbxSecondVersion_Closed(object sender, ClosedEventArgs e)
        {
            gridViewSecondCurve.CloseEditor();
        }
        #endregion
        /// <summary>
        /// Negative versions get the fixed caption; values that cannot be parsed stay at 0 and
        /// display as stored.
        /// </summary>
        private void gridViewSecondCurve_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Equals(gridColSecondVersion))
            {
                int version = 0;
                int.TryParse(e.CellValue.ToString(), out version);
                if (version < 0)
                {
                    e.DisplayText = "最新";
                }
            }
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        private void repositoryItemBtnSecondDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //定位在哪一行
            int rowIndex = gridViewSecondCurve.GetFocusedDataSourceRowIndex();
            // Removes by list index, as on the first tab.
            if (rowIndex < 0 || rowIndex >= secondCtrDataSource.Count) return;
            //删除数据
            secondCtrDataSource.RemoveAt(rowIndex);
            gridCtrSecondCurve.RefreshDataSource();
        }

        /// <summary>
        /// Enables or disables the second tab's second condition as a group.
        /// </summary>
        private void cdSecondIsOnOtherFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (!cdSecondIsOnOtherFilter.Checked)
            {
                cbxSecondOtherSign.Enabled = false;
                spinEditSecondOtherValue.Enabled = false;
                twSecondIsAndOtherFilter.Enabled = false;
            }
            else
            {
                cbxSecondOtherSign.Enabled = true;
                spinEditSecondOtherValue.Enabled = true;
                twSecondIsAndOtherFilter.Enabled = true;
            }
        }
        #endregion

        #region 第三个曲线选择控件
        /// <summary>
        /// Same flow as the first tab, applied to thirdCtrDataSource and the third tab's controls.
        /// </summary>
        private void cbxThirdCurveTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (curveTableAliasAndName == null || curveTableAliasAndName.Count < 1) return;
            List<string[]> selWellCNs = getSelectWellCodeNames();
            if (selWellCNs == null || selWellCNs.Count < 1) return;
            string tempKey = cbxThirdCurveTable.Text;
            if (!curveTableAliasAndName.ContainsKey(tempKey)) return;
            string value = curveTableAliasAndName[tempKey];
            updateCbxCurve(selWellCNs, value, cbxThirdCurve);

            // Alias first, then table name, so wells lacking the table end with both fields
            // cleared.
            changeDataSource(thirdCtrDataSource, tempKey, ChangeValueType.CurveTableAlias);
            //更新曲线表
            changeDataSource(thirdCtrDataSource, value, ChangeValueType.CurveTable);
            gridCtrThirdCurve.RefreshDataSource();
        }

        /// <summary>
        /// Sets the curve on every row of the third tab, then resets all versions to -1.
        /// </summary>
        private void cbxThirdCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tempValue = cbxThirdCurve.Text;
            changeDataSource(thirdCtrDataSource, tempValue, ChangeValueType.CurveName);
            changeDataSource(thirdCtrDataSource, -1, ChangeValueType.Version);
            gridCtrThirdCurve.RefreshDataSource();
        }

        #region 网格列后边的按钮点击事件
        /// <summary>
        /// Per-row dropdown filling for the third tab, matching the other two tabs.
        /// </summary>
        private void gridViewThirdCurve_ShowingEditor(object sender, CancelEventArgs e)
        {
            CurveParam currentParam = GetFocusRowSource(gridViewThirdCurve, thirdCtrDataSource);
            if (currentParam == null) return;
            if (gridViewThirdCurve.FocusedColumn.Equals(gridColThirdCurveTable))
            {
                List<string[]> wellCodeAndNames = new List<string[]>();
                wellCodeAndNames.Add(new string[] { currentParam.WellCode, currentParam.WellName });
                Dictionary<string, string> rowTableAliasAndName = GetCurveTableAliasAndName(wellCodeAndNames);
                repositoryItemCbxThirdCurveTable.Items.Clear();
                if (rowTableAliasAndName == null || rowTableAliasAndName.Count < 1) return;
                repositoryItemCbxThirdCurveTable.Items.AddRange(rowTableAliasAndName.Keys.ToArray());
                addCurveTableAliasAndName(rowTableAliasAndName, curveTableAliasAndName);
            }
            else if (gridViewThirdCurve.FocusedColumn.Equals(gridColThirdCurve))
            {
                List<string[]> wellCodeAndNames = new List<string[]>();
                wellCodeAndNames.Add(new string[] { currentParam.WellCode, currentParam.WellName });
                List<string> curveList = GetCurveNameList(wellCodeAndNames, currentParam.CurveTable);
                repositoryItemCbxThirdCurve.Items.Clear();
                if (curveList == null || curveList.Count < 1) return;
                repositoryItemCbxThirdCurve.Items.AddRange(curveList);
            }
            else if (gridViewThirdCurve.FocusedColumn.Equals(gridColThirdVersion))
            {
                List<int> versionList = GetCurveVersionList(currentParam.WellCode, currentParam.CurveTable, currentParam.CurveName);
                repositoryItemCbxThirdVersion.Items.Clear();
                if (versionList == null || versionList.Count < 1) return;
                repositoryItemCbxThirdVersion.Items.AddRange(versionList);
            }
        }
        private void gridViewThirdCurve_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Commits the alias, then resolves it to a table name or clears both fields.
        /// </summary>
        private void repositoryItemCbxThirdCurveTable_Closed(object sender, ClosedEventArgs e)
        {
            gridViewThirdCurve.CloseEditor();
            CurveParam currentParam = GetFocusRowSource(gridViewThirdCurve, thirdCtrDataSource);
            if (currentParam == null) return;
            if (currentParam.CurveTableAlias == null || !curveTableAliasAndName.ContainsKey(currentParam.CurveTableAlias))
            {
                currentParam.CurveTable = null;
                currentParam.CurveTableAlias = null;
            }
            else
            
                currentParam.CurveTable = curveTableAliasAndName[currentParam.CurveTableAlias];
        }

        /// <summary>
        /// Commits the picked curve into the bound CurveParam.
        /// </summary>
        private void repositoryItemCbxThirdCurve_Closed(object sender, ClosedEventArgs e)
        {
            gridViewThirdCurve.CloseEditor();
        }

        /// <summary>
        /// Commits the picked version into the bound CurveParam.
        /// </summary>
        private void repositoryItemCbxThirdVersion_Closed(object sender, ClosedEventArgs e)
        {
            gridViewThirdCurve.CloseEditor();
        }
        #endregion

        /// <summary>
        /// 删除数据
        /// </summary>
        private void repositoryItemBtnThirdDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //定位在哪一行
            int rowIndex = gridViewThirdCurve.GetFocusedDataSourceRowIndex();
            // Removes by list index, as on the other tabs.
            if (rowIndex < 0 || rowIndex >= thirdCtrDataSource.Count) return;
            //删除数据
            thirdCtrDataSource.RemoveAt(rowIndex);
            gridCtrThirdCurve.RefreshDataSource();
        }

        /// <summary>
        /// Enables or disables the third tab's second condition as a group.
        /// </summary>
        private void cdThirdIsOnOtherFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (!cdThirdIsOnOtherFilter.Checked)
            {
                cbxThirdOtherSign.Enabled = false;
                spinEditThirdOtherValue.Enabled = false;
                twThirdIsAndOhterFilter.Enabled = false;
            }
            else
            {
                cbxThirdOtherSign.Enabled = true;
                spinEditThirdOtherValue.Enabled = true;
                twThirdIsAndOhterFilter.Enabled = true;
            }
        }
        #endregion

        #region  其它函数或省代码模块
        /// <summary>
        /// Selects which CurveParam field changeOneDataSource writes; the values start at 1 and run
        /// to 4 in declaration order.
        /// </summary>
        private enum ChangeValueType
        {
            CurveTableAlias = 1,
            CurveTable,
            CurveName,
            Version
        }
        /// <summary>
        /// 得到选择的井编码和名称
        /// </summary>
        private List<string[]> getSelectWellCodeNames()
        {
            // Reads code from column 4 and name from column 0, in row order. Rows without a table
            // or curve are included, since every row still stands for a selected well.
            List<string[]> wellCNs = new List<string[]>();

            foreach (DataRow item in table.Rows)
            {
                wellCNs.Add(new string[]{item[4].ToString(), item[0].ToString()});
            }

            return wellCNs;

        }
        /// <summary>
        /// 更新网格数据源
        /// </summary>
        private bool updateGridDataSource(List<CurveParam> curveParamList, List<string[]> wellCNs)
        {
            // Appends without clearing; updateFilter clears the lists before calling this.
            if (wellCNs == null || curveParamList == null) return false;
            for (int i = 0; i < wellCNs.Count; ++i)
            {
                CurveParam tempParam = new CurveParam();
                tempParam.WellCode = wellCNs[i][0];
                tempParam.WellName = wellCNs[i][1];
                curveParamList.Add(tempParam);
            }
            return true;
        }
        /// <summary>
        /// 添加值表到下拉控件中
        /// </summary>
        private bool addValueListIntoCbx(ComboBoxEdit cbxTable, List<string> valueList)
        {
            cbxTable.Properties.Items.AddRange(valueList);
            return false;
        }
        /// <summary>
        /// 更新曲线下拉控件的值
        /// </summary>
        private bool updateCbxCurve(List<string[]> wellNameList, string curveTable, ComboBoxEdit cbxCurve)
        {
            // Returns false and leaves the combo untouched when there are no wells or no table.
            // When the table exists but no well has curves in it, the combo is cleared and left
            // empty.
            if (wellNameList == null || wellNameList.Count < 1 || string.IsNullOrEmpty(curveTable) || cbxCurve == null) return false;
            List<string> curveNameList = GetCurveNameList(wellNameList, curveTable);
            cbxCurve.Properties.Items.Clear();
            if (curveNameList == null || curveNameList.Count < 1) return false;
            addValueListIntoCbx(cbxCurve, curveNameList);
            return true;
        }
        /// <summary>
        /// 获取曲线表的名称、别名的对应关系
        /// </summary>
        private Dictionary<string, string> GetCurveTableAliasAndName(List<string[]> wellCNs)
        {
            // Union over the given wells. When two wells map the same alias to different names,
            // the first well in the list decides.
            Dictionary<string, string> curveTableAliasAndName = new Dictionary<string, string>();

            for (int i = 0; i < wellCNs.Count; ++i)
            {
                Dictionary<string, string> wellAliasAndName = project.getAllCurveAliasAndName(wellCNs[i][0], CurveType.enLoggingCurve);
                if (wellAliasAndName == null || wellAliasAndName.Count < 1)
                {
                    continue;
                }
                foreach (KeyValuePair<string, string> inItem in wellAliasAndName)
                {
                    if (curveTableAliasAndName.ContainsKey(inItem.Key)) continue;
                    curveTableAliasAndName.Add(inItem.Key, inItem.Value);
                }
            }
            return curveTableAliasAndName;
        }
        /// <summary>
        /// 获取曲线名
        /// </summary>
        private List<string> GetCurveNameList(List<string[]> wellCNs, string curveTable)
        {
            // Null for a missing table name, which callers treat like an empty result. The
            // per-well lists are concatenated without removing duplicates.
            if (string.IsNullOrEmpty(curveTable)) return null;
            List<string> curveNameList = new List<string>();
            for (int i = 0; i < wellCNs.Count; ++i)
            {
                List<string> wellCurveNames = project.getAllItemNameByBuf(wellCNs[i][0], curveTable);
                if (wellCurveNames == null || wellCurveNames.Count < 1)
                {
                    continue;
                }
                curveNameList.AddRange(wellCurveNames);
            }
            return curveNameList;
        }

        /// <summary>
        /// 改变数据源
        /// </summary>
        private bool changeDataSource(List<CurveParam> dataSource, object changeValue, ChangeValueType type)
        {
            // Applies the change to each row; an empty list does nothing and returns false.
            if (dataSource == null || dataSource.Count < 1) return false;
            foreach (CurveParam item in dataSource)
            {
                changeOneDataSource(item, changeValue, type);
            }
            return true;
        }
        /// <summary>
        /// 改变数据源的一组数据
        /// </summary>
        private bool changeOneDataSource(CurveParam tempParam, object changeValue, ChangeValueType type)
        {
            if (tempParam == null) return false;

            switch (type)
            {
                case ChangeValueType.CurveTableAlias:
                    tempParam.CurveTableAlias = changeValue.ToString();
                    break;
                case ChangeValueType.CurveTable:
                    tempParam.CurveTable = changeValue.ToString();
                    // Checks by table name (the map's values), not by alias.
                    if (!WellHasCurveTable(tempParam.WellCode, tempParam.CurveTable))
                    {
                        tempParam.CurveTableAlias = null;
                        tempParam.CurveTable = null;
                        tempParam.Version = -1;
                    }
                    break;
                case ChangeValueType.CurveName:

                    tempParam.CurveName = changeValue.ToString();
                    // Also false when the row's table is null, so a curve chosen before any table
                    // is cleared.
                    if (!CurveTableHasCurve(tempParam.WellCode, tempParam.CurveTable, tempParam.CurveName))
                    {
                        tempParam.CurveName = null;
                        tempParam.Version = -1;
                    }
                    break;
                case ChangeValueType.Version:
                    int tempVersionValue = 0;
                    // The value is parsed from its text: -1 becomes -1, and text that does not
                    // parse becomes 0.
                    int.TryParse(changeValue.ToString(), out tempVersionValue);
                    tempParam.Version = tempVersionValue;
                    break;
            }
            return true;
        }
        /// <summary>
        /// 获取选择中行的数据
        /// </summary>
        private CurveParam GetFocusRowSource(GridView gridView, List<CurveParam> dataSource)
        {
            // Returns the CurveParam behind the focused row, matched by list index, or null when
            // nothing valid is focused.
            if (gridView == null || dataSource == null || dataSource.Count < 1) return null;
            //定位在哪一行
            int rowIndex = gridView.GetFocusedDataSourceRowIndex();
            if (rowIndex < 0 || rowIndex >= dataSource.Count) return null;
            return dataSource[rowIndex];
        }
        /// <summary>
        /// 添加曲线表的别名和名称的对应关系
        /// </summary>
        private bool addCurveTableAliasAndName(Dictionary<string, string> inParam, Dictionary<string, string> curveTableAliasAndName)
        {
            // Adds only aliases that are not yet present, so existing pairs are never overwritten.
            if (inParam == null || inParam.Count < 1 || curveTableAliasAndName == null) return false;
            foreach (KeyValuePair<string, string> inItem in inParam)
            {
                if (curveTableAliasAndName.ContainsKey(inItem.Key)) continue;
                curveTableAliasAndName.Add(inItem.Key, inItem.Value);
            }
            return true;
        }


        /// <summary>
        /// 获取曲线的版本号
        /// </summary>
        private int GetCurveNewestVersion(string wellName, string curveTableName, string curveName)
        {
            // -1 for any missing argument or unknown table; otherwise the project's answer for
            // that curve.
            if (string.IsNullOrEmpty(wellName) || string.IsNullOrEmpty(curveTableName) || string.IsNullOrEmpty(curveName)) return -1;
            ICurveList curveList = project.getWellDataCurve(wellName, curveTableName);
            if (curveList == null) return -1;
            return curveList.getNewestVersion(curveName);
        }

        /// <summary>
        /// 得到该曲线的版本号集合
        /// </summary>
        private List<int> GetCurveVersionList(string wellCode, string curveTableName, string curveName)
        {
            // Null, not an empty list, for missing arguments or an unknown table; the
            // ShowingEditor callers check for null.
            if (string.IsNullOrEmpty(wellCode) || string.IsNullOrEmpty(curveTableName) || string.IsNullOrEmpty(curveName)) return null;
            ICurveList curveList = project.getWellDataCurve(wellCode, curveTableName);
            if (curveList == null) return null;
            return curveList.getAllVersion(curveName);
            
        }
        /// <summary>
        /// 井中是否存在该曲线表
        /// </summary>
        private bool WellHasCurveTable(string wellCode, string curveTable)
        {
            // True only when the well has a logging-curve table with this exact name among the
            // map's values.
            if (string.IsNullOrEmpty(wellCode) || string.IsNullOrEmpty(curveTable)) return false;
            Dictionary<string, string> curveTableAlirasAndName = project.getAllCurveAliasAndName(wellCode, CurveType.enLoggingCurve);
            if (curveTableAlirasAndName == null || !curveTableAlirasAndName.ContainsValue(curveTable)) return false;
            return true;
        }
        /// <summary>
        /// 曲线表中是否存在该曲线
        /// </summary>
        private bool CurveTableHasCurve(string WellCode, string curveTable, string curveName)
        {
            // Asks the project for the table's curves and checks for an exact, case-sensitive name
            // match.
            if (string.IsNullOrEmpty(WellCode) || string.IsNullOrEmpty(curveTable) || string.IsNullOrEmpty(curveName)) return false;
            List<string> curveNameList = project.getAllItemNameByBuf(WellCode, curveTable);
            if (curveNameList == null || curveNameList.Count < 1) return false;
            if (!curveNameList.Contains(curveName)) return false;
            return true;

        }
        /// <summary>
        /// 通过用户输入的条件得到一个FilterParam实体对象
        /// </summary>
        private FilterParam GetFilterCondition(ComboBoxEdit cbxFirstFilterSign, SpinEdit spinFirstValue, ComboBoxEdit cbxSecondFilterSign, SpinEdit spinSecondValue, CheckEdit checkEditIsOnOtherFilter, ToggleSwitch twIsAnd)
        {
            // Reads one tab's two comparisons into a FilterParam. The casts take each combo's
            // SelectedIndex, so they depend on CompareSignType's numeric values following the item
            // order <, <=, =, >, >=. The spin values are converted from decimal to double.
            FilterParam tempFilterParam = new FilterParam();
            tempFilterParam.firstSingType = (CompareSignType)cbxFirstFilterSign.SelectedIndex;
            tempFilterParam.firstValue = Convert.ToDouble(spinFirstValue.Value);
            tempFilterParam.isOnOtherFilter = checkEditIsOnOtherFilter.Checked;
            tempFilterParam.secondSingType = (CompareSignType)cbxSecondFilterSign.SelectedIndex;
            tempFilterParam.secondValue = Convert.ToDouble(spinSecondValue.Value);
            tempFilterParam.isAndRelation = twIsAnd.IsOn;
            return tempFilterParam;
        }
        #endregion
        #region 属性
        /// <summary>
        /// 获取第一个控件的数据
        /// </summary>
        public List<CurveParam> FirstCtrDataSource
        {
            // Returns the live list bound to the first tab's grid, so deletions and edits made in
            // the grid show up here.
            get { return firstCtrDataSource; }
        }
        /// <summary>
        /// 获取第二个控件的数据源
        /// </summary>
        public List<CurveParam> SecondCtrDataSource
        {
            // Returns the live list bound to the second tab's grid.
            get { return secondCtrDataSource; }
        }
        /// <summary>
        /// 获取第三个控件的数据源
        /// </summary>
        public List<CurveParam> ThirdCtrDataSource
        {
            // Returns the live list bound to the third tab's grid.
            get { return thirdCtrDataSource; }
        }
        #endregion

        private void cbxFirstSign_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }



}
