// Stand-in for the DevExpress WinForms controls the module uses, built on System.Windows.Forms.
// DevExpress.XtraGrid: GridControl shows its DataSource (a DataTable or a list) in a DataGridView;
// GridView gives the columns (FieldName, Caption, in-place editors), focus, selection and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal event EventHandler Changed;
        private bool _allowEdit = true, _readOnly;
        public bool AllowEdit { get { return _allowEdit; } set { _allowEdit = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean Printable { get; set; } = DefaultBoolean.Default;
    }

    public class OptionsColumnEditForm
    {
        public string Caption { get; set; } = "";
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>A grid column: FieldName is the data field shown, ColumnEdit its in-place editor.</summary>
    public class GridColumn
    {
        private string _caption = "", _fieldName = "", _name = "";
        private bool _visible;
        private int _visibleIndex = -1, _width = 75;
        private RepositoryItem _columnEdit;

        public GridColumn()
        {
            OptionsColumn.Changed += (s, e) => OnChanged();
            AppearanceCell.Changed += (s, e) => OnChanged();
        }

        public string Caption { get { return _caption; } set { _caption = value ?? ""; OnChanged(); } }
        public string FieldName { get { return _fieldName; } set { _fieldName = value ?? ""; OnChanged(); } }
        public string Name { get { return _name; } set { _name = value ?? ""; } }
        public bool Visible { get { return _visible; } set { _visible = value; if (value && _visibleIndex < 0) _visibleIndex = int.MaxValue; if (!value) _visibleIndex = -1; OnChanged(); } }
        public int VisibleIndex { get { return _visibleIndex; } set { _visibleIndex = value; _visible = value >= 0; OnChanged(); } }
        public int Width { get { return _width; } set { _width = value; OnChanged(); } }
        public RepositoryItem ColumnEdit { get { return _columnEdit; } set { _columnEdit = value; OnChanged(); } }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public object Tag { get; set; }
        public GridView View { get; internal set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        private void OnChanged() { if (View != null) View.SyncColumns(); }

        public override string ToString() { return string.IsNullOrEmpty(_caption) ? _fieldName : _caption; }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> _columns = new List<GridColumn>();
        private readonly GridView _view;

        internal GridColumnCollection(GridView view) { _view = view; }

        public int Count { get { return _columns.Count; } }
        public GridColumn this[int index] { get { return _columns[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName) { return _columns.Find(c => c.FieldName == fieldName); }

        public void Add(GridColumn column)
        {
            if (_columns.Contains(column)) return;
            column.View = _view;
            _columns.Add(column);
            _view.SyncColumns();
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
            {
                if (_columns.Contains(c)) continue;
                c.View = _view;
                _columns.Add(c);
            }
            _view.SyncColumns();
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn c = new GridColumn();
            c.FieldName = fieldName;
            c.Caption = fieldName;
            Add(c);
            return c;
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn c = AddField(fieldName);
            c.Caption = caption;
            c.Visible = true;
            return c;
        }

        public void Remove(GridColumn column) { if (_columns.Remove(column)) { column.View = null; _view.SyncColumns(); } }
        public void Clear() { foreach (GridColumn c in _columns) c.View = null; _columns.Clear(); _view.SyncColumns(); }
        public int IndexOf(GridColumn column) { return _columns.IndexOf(column); }

        public IEnumerator<GridColumn> GetEnumerator() { return _columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _columns.GetEnumerator(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    /// <summary>A view of a GridControl's data.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (_gridControl == value) return;
                _gridControl = value;
                if (value != null)
                {
                    if (value.MainView == null) value.MainView = this;
                    else if (value.MainView == this) OnAttached();
                }
            }
        }

        internal void Attach(GridControl grid) { _gridControl = grid; OnAttached(); }

        internal abstract void OnAttached();
        internal abstract void OnDataSourceChanged();

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle; Column = column; Value = value;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>Raised for each cell shown: the handler may change DisplayText and Appearance.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance, Rectangle bounds)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance; Bounds = bounds;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsView
    {
        internal event EventHandler Changed;
        private bool _columnAutoWidth = true, _showIndicator = true, _showColumnHeaders = true;
        /// <summary>
        /// ShowGroupPanel, ShowDetailButtons and ShowFilterPanelMode are only stored: this grid
        /// draws no group or filter panel and has no detail views, while DevExpress shows the group
        /// panel by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; } = ShowFilterPanelMode.Default;
        public bool ColumnAutoWidth { get { return _columnAutoWidth; } set { _columnAutoWidth = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ShowIndicator { get { return _showIndicator; } set { _showIndicator = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ShowColumnHeaders { get { return _showColumnHeaders; } set { _showColumnHeaders = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class GridOptionsBehavior
    {
        internal event EventHandler Changed;
        private bool _editable = true, _readOnly;
        public bool Editable { get { return _editable; } set { _editable = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>
    /// Nothing in this grid reads these settings, and headers never sort, group or filter; in
    /// DevExpress these options switch those header features on or off.
    /// </summary>
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    /// <summary>
    /// No find panel exists in this grid, so these settings have no effect; in DevExpress
    /// AlwaysVisible shows the find panel above the rows.
    /// </summary>
    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; } = "";
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; }

    public class GridOptionsSelection
    {
        internal event EventHandler Changed;
        private bool _multiSelect;
        private GridMultiSelectMode _mode = GridMultiSelectMode.RowSelect;
        private int _selectorWidth;
        public bool MultiSelect { get { return _multiSelect; } set { _multiSelect = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public GridMultiSelectMode MultiSelectMode { get { return _mode; } set { _mode = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int CheckBoxSelectorColumnWidth { get { return _selectorWidth; } set { _selectorWidth = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    /// <summary>Table view of a GridControl. Row handles are the row positions in the grid (the
    /// data source order: the grid is not sorted). Cells whose column has a RepositoryItemComboBox
    /// edit through a drop-down; RepositoryItemButtonEdit columns show a button.</summary>
    public class GridView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        private const string SelectorName = "\u0001select";
        private int _focusedRow = InvalidRowHandle;
        private bool _userEdit;
        private ComboBox _overlay;
        private int _overlayRow = -1;
        private GridColumn _overlayColumn;
        private RepositoryItemComboBox _overlayItem;
        private bool _overlayHasValue;
        private object _overlayValue;
        private DataGridView _hooked;
        private GridColumn _focusedColumn;
        private readonly HashSet<int> _checked = new HashSet<int>();

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView.Changed += (s, e) => SyncColumns();
            OptionsBehavior.Changed += (s, e) => SyncColumns();
            OptionsSelection.Changed += (s, e) => SyncColumns();
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridColumnCollection Columns { get; private set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CancelEventHandler ShowingEditor;

        private DataGridView Dgv { get { return GridControl != null && GridControl.MainView == this ? GridControl.Dgv : null; } }

        /// <summary>The rows: the grid's binding source (its Position is the focused row).</summary>
        private BindingSource Rows { get { return GridControl != null && GridControl.MainView == this ? GridControl.Binding : null; } }

        private bool CheckBoxSelection
        {
            get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; }
        }

        public int RowCount { get { BindingSource b = Rows; return b == null || b.DataSource == null ? 0 : b.Count; } }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        internal override void OnAttached()
        {
            DataGridView d = Dgv;
            if (d == null || _hooked == d) return;
            _hooked = d;
            BindingSource b = Rows;
            b.PositionChanged += (s, e) => UpdateFocusedRow();
            b.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted) _checked.RemoveWhere(i => i >= RowCount);
                UpdateFocusedRow();
            };
            d.VirtualMode = true;
            d.CellValueNeeded += (s, e) => { if (d.Columns[e.ColumnIndex].Name == SelectorName) e.Value = _checked.Contains(e.RowIndex); };
            d.CellValuePushed += (s, e) =>
            {
                if (d.Columns[e.ColumnIndex].Name != SelectorName) return;
                if (Equals(e.Value, true)) _checked.Add(e.RowIndex); else _checked.Remove(e.RowIndex);
            };
            d.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (d.IsCurrentCellDirty && d.CurrentCell != null && d.Columns[d.CurrentCell.ColumnIndex].Name == SelectorName)
                    d.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            d.CurrentCellChanged += (s, e) =>
            {
                if (d.CurrentCell != null)
                {
                    GridColumn c = ColumnAt(d.CurrentCell.ColumnIndex);
                    if (c != null) _focusedColumn = c;
                }
                UpdateFocusedRow();
            };
            d.CellBeginEdit += OnCellBeginEdit;
            d.CellEndEdit += (s, e) => _userEdit = false;
            d.CellValueChanged += OnDgvCellValueChanged;
            d.CellFormatting += OnCellFormatting;
            d.CellContentClick += OnCellContentClick;
            d.CellClick += OnCellClick;
            d.DataError += (s, e) => { e.ThrowException = false; };
            d.Scroll += (s, e) => CloseEditor();
            SyncColumns();
        }

        internal override void OnDataSourceChanged()
        {
            CancelOverlay();
            _checked.Clear();
            SyncColumns();
            UpdateFocusedRow();
        }

        /// <summary>Rebuilds the grid columns from Columns (visible ones, by VisibleIndex).</summary>
        internal void SyncColumns()
        {
            DataGridView d = Dgv;
            if (d == null) return;
            CancelOverlay();
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            d.ReadOnly = false;
            d.RowHeadersVisible = OptionsView.ShowIndicator;
            d.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            d.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            bool rowSelect = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.RowSelect;
            d.MultiSelect = OptionsSelection.MultiSelect && !CheckBoxSelection;
            d.SelectionMode = rowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            // With no GridColumn objects, the DataGridView makes its own columns and Columns stays
            // empty, so ColumnByFieldName returns null for every field; DevExpress instead fills
            // Columns from the new data source.
            if (Columns.Count == 0)
            {
                d.AutoGenerateColumns = true;
                foreach (DataGridViewColumn col in d.Columns) col.ReadOnly = !editable;
                return;
            }
            d.AutoGenerateColumns = false;
            d.Columns.Clear();
            if (CheckBoxSelection)
            {
                DataGridViewCheckBoxColumn sel = new DataGridViewCheckBoxColumn();
                sel.Name = SelectorName;
                sel.HeaderText = "";
                sel.Width = OptionsSelection.CheckBoxSelectorColumnWidth > 0 ? OptionsSelection.CheckBoxSelectorColumnWidth : 30;
                sel.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                sel.ReadOnly = false;
                d.Columns.Add(sel);
            }
            List<GridColumn> shown = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.Visible) shown.Add(c);
            shown.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b)));
            foreach (GridColumn c in shown)
            {
                DataGridViewColumn dc;
                RepositoryItemButtonEdit be = c.ColumnEdit as RepositoryItemButtonEdit;
                // A plain button editor becomes a WinForms button column that shows only the first
                // button's caption (or "..." or a cross) and never the cell's value; DevExpress
                // draws the value as text with the buttons beside it.
                if (be != null && !(be is RepositoryItemPopupBase))
                {
                    DataGridViewButtonColumn bc = new DataGridViewButtonColumn();
                    EditorButton b = be.Buttons.Count > 0 ? be.Buttons[0] : null;
                    bc.Text = b == null ? "..." : !string.IsNullOrEmpty(b.Caption) ? b.Caption : b.Kind == ButtonPredefines.Delete ? "\u2715" : "...";
                    bc.UseColumnTextForButtonValue = true;
                    dc = bc;
                }
                else
                {
                    dc = new DataGridViewTextBoxColumn();
                }
                dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                dc.HeaderText = c.Caption;
                dc.DataPropertyName = c.FieldName;
                dc.Width = Math.Max(20, c.Width);
                dc.Tag = c;
                // Columns are never sortable here, so row handles always match data source
                // positions; in DevExpress a header click sorts the view by default.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.ReadOnly = !editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                if (!c.AppearanceCell.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                if (!c.AppearanceCell.ForeColor.IsEmpty) dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                d.Columns.Add(dc);
            }
        }

        private GridColumn ColumnAt(int columnIndex)
        {
            DataGridView d = Dgv;
            if (d == null || columnIndex < 0 || columnIndex >= d.Columns.Count) return null;
            return d.Columns[columnIndex].Tag as GridColumn;
        }

        private int GridColumnIndex(GridColumn column)
        {
            DataGridView d = Dgv;
            if (d == null || column == null) return -1;
            for (int i = 0; i < d.Columns.Count; i++) if (d.Columns[i].Tag == column) return i;
            return -1;
        }

        private void UpdateFocusedRow()
        {
            int row = FocusedRowHandle;
            if (row == _focusedRow) return;
            int prev = _focusedRow;
            _focusedRow = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, row));
        }

        /// <summary>The focused row: the position of the grid's binding source.</summary>
        public int FocusedRowHandle
        {
            get
            {
                BindingSource b = Rows;
                return b != null && RowCount > 0 && b.Position >= 0 ? b.Position : InvalidRowHandle;
            }
            set
            {
                BindingSource b = Rows;
                if (b == null || value < 0 || value >= RowCount) return;
                b.Position = value;
                UpdateFocusedRow();
            }
        }

        public GridColumn FocusedColumn
        {
            get { return _focusedColumn; }
            set
            {
                _focusedColumn = value;
                DataGridView d = Dgv;
                int col = GridColumnIndex(value);
                if (d == null || col < 0 || d.Rows.Count == 0) return;
                int row = d.CurrentCell != null ? d.CurrentCell.RowIndex : Math.Max(0, FocusedRowHandle);
                if (row < d.Rows.Count) d.CurrentCell = d.Rows[row].Cells[col];
            }
        }

        /// <summary>The data object of a row (a DataRowView for a DataTable, the list item otherwise).</summary>
        public object GetRow(int rowHandle)
        {
            BindingSource b = Rows;
            if (b == null || rowHandle < 0 || rowHandle >= RowCount) return null;
            return b[rowHandle];
        }

        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        /// <summary>The DataRow of a row when the source is a DataTable, else null.</summary>
        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView view = GetRow(rowHandle) as DataRowView;
            return view == null ? null : view.Row;
        }

        /// <summary>
        /// A row handle equals its data source index here because the rows are never sorted or
        /// grouped; in DevExpress the two differ once the view is sorted, and group rows have
        /// negative handles.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }

        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row)[column.FieldName];
            return pd != null ? pd.GetValue(row) : null;
        }

        /// <summary>Writes a cell of the data source and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row)[column.FieldName];
            if (pd == null || pd.IsReadOnly) return;
            object v = value;
            Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            if (v == null || v is DBNull)
            {
                v = row is DataRowView ? (object)DBNull.Value : null;
            }
            else if (!t.IsInstanceOfType(v) && v is IConvertible && typeof(IConvertible).IsAssignableFrom(t))
            {
                try { v = Convert.ChangeType(v, t, System.Globalization.CultureInfo.CurrentCulture); }
                catch (Exception) { return; }
            }
            pd.SetValue(row, v);
            IEditableObject eo = row as IEditableObject;
            if (eo != null) eo.EndEdit();
            DataGridView d = Dgv;
            if (d != null && rowHandle < d.Rows.Count) d.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>Row handles of the selected rows (ticked rows in check-box selection mode).</summary>
        public int[] GetSelectedRows()
        {
            SortedSet<int> rows = new SortedSet<int>();
            if (CheckBoxSelection)
            {
                foreach (int i in _checked) if (i < RowCount) rows.Add(i);
                return new List<int>(rows).ToArray();
            }
            DataGridView d = Dgv;
            if (d == null) return new int[0];
            foreach (DataGridViewRow r in d.SelectedRows) rows.Add(r.Index);
            if (OptionsSelection.MultiSelect) foreach (DataGridViewCell c in d.SelectedCells) rows.Add(c.RowIndex);
            if (rows.Count == 0 && FocusedRowHandle >= 0) rows.Add(FocusedRowHandle);
            return new List<int>(rows).ToArray();
        }

        public void SelectAll()
        {
            DataGridView d = Dgv;
            if (CheckBoxSelection)
            {
                for (int i = 0; i < RowCount; i++) _checked.Add(i);
                if (d != null) d.Invalidate();
                return;
            }
            if (d != null && OptionsSelection.MultiSelect) d.SelectAll();
        }

        public void ClearSelection()
        {
            DataGridView d = Dgv;
            if (CheckBoxSelection)
            {
                _checked.Clear();
                if (d != null) d.Invalidate();
                return;
            }
            if (d != null) d.ClearSelection();
        }

        /// <summary>Opens the in-place editor of the focused cell (raising ShowingEditor).</summary>
        public void ShowEditor()
        {
            DataGridView d = Dgv;
            if (d != null && d.CurrentCell != null) d.BeginEdit(true);
        }

        /// <summary>Posts the value of the open in-place editor and closes it.</summary>
        public void CloseEditor()
        {
            if (_overlay != null)
            {
                ComboBox box = _overlay;
                int row = _overlayRow;
                GridColumn col = _overlayColumn;
                bool has = _overlayHasValue;
                object value = _overlayValue;
                if (!has && _overlayItem != null && _overlayItem.TextEditStyle == TextEditStyles.Standard && box.Text != Convert.ToString(GetRowCellValue(row, col)))
                {
                    has = true;
                    value = box.Text;
                }
                CancelOverlay();
                if (has) SetRowCellValue(row, col, value);
            }
            DataGridView d = Dgv;
            if (d != null && d.IsCurrentCellInEditMode) d.EndEdit();
        }

        public void HideEditor() { CancelOverlay(); DataGridView d = Dgv; if (d != null) d.CancelEdit(); }

        private void CancelOverlay()
        {
            if (_overlay == null) return;
            ComboBox box = _overlay;
            _overlay = null;
            _overlayItem = null;
            _overlayColumn = null;
            _overlayHasValue = false;
            _overlayValue = null;
            box.Visible = false;
            if (box.Parent != null) box.Parent.Controls.Remove(box);
            box.Dispose();
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView d = Dgv;
            if (d == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c != null && c.ColumnEdit is RepositoryItemComboBox && !d.Columns[e.ColumnIndex].ReadOnly)
                d.BeginEdit(false);
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView d = Dgv;
            if (d == null) return;
            if (d.Columns[e.ColumnIndex].Name == SelectorName) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || c.ColumnEdit is RepositoryItemButtonEdit && !(c.ColumnEdit is RepositoryItemPopupBase)) { e.Cancel = true; return; }
            CancelEventArgs ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) { e.Cancel = true; return; }
            RepositoryItemComboBox combo = c.ColumnEdit as RepositoryItemComboBox;
            if (combo != null)
            {
                e.Cancel = true;
                ShowComboOverlay(e.RowIndex, e.ColumnIndex, c, combo);
                return;
            }
            _userEdit = true;
        }

        private void ShowComboOverlay(int row, int col, GridColumn column, RepositoryItemComboBox item)
        {
            DataGridView d = Dgv;
            CancelOverlay();
            ComboBox box = new ComboBox();
            box.DropDownStyle = item.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            foreach (object o in item.Items) box.Items.Add(o ?? "");
            object current = GetRowCellValue(row, column);
            int idx = item.Items.IndexOf(current);
            if (idx < 0 && current != null && !(current is DBNull))
                for (int i = 0; i < item.Items.Count && idx < 0; i++)
                    if (Convert.ToString(item.Items[i]) == Convert.ToString(current)) idx = i;
            if (idx >= 0) box.SelectedIndex = idx;
            else if (box.DropDownStyle == ComboBoxStyle.DropDown) box.Text = Convert.ToString(current);
            _overlay = box;
            _overlayRow = row;
            _overlayColumn = column;
            _overlayItem = item;
            box.SelectionChangeCommitted += (s, e) =>
            {
                if (_overlay != box || box.SelectedIndex < 0 || box.SelectedIndex >= item.Items.Count) return;
                _overlayHasValue = true;
                _overlayValue = item.Items[box.SelectedIndex];
            };
            box.DropDownClosed += (s, e) =>
            {
                if (_overlay != box) return;
                // The sender of Closed is the WinForms ComboBox that overlays the cell, whereas in
                // DevExpress it is the in-place ComboBoxEdit.
                item.RaiseClosed(box, _overlayHasValue ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
                if (_overlay == box) CloseEditor();
            };
            box.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) CloseEditor();
                else if (e.KeyCode == Keys.Escape) CancelOverlay();
            };
            box.Leave += (s, e) => { if (_overlay == box && !box.DroppedDown) CloseEditor(); };
            Rectangle r = d.GetCellDisplayRectangle(col, row, false);
            box.Bounds = new Rectangle(r.X, r.Y, Math.Max(r.Width, 40), r.Height);
            d.Controls.Add(box);
            box.Focus();
            if (d.IsHandleCreated && d.Visible) box.DroppedDown = true;
        }

        private void OnDgvCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!_userEdit || e.RowIndex < 0) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, Dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
        }

        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView d = Dgv;
            if (d == null || e.RowIndex < 0) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            RepositoryItemButtonEdit be = c != null ? c.ColumnEdit as RepositoryItemButtonEdit : null;
            if (be == null || be is RepositoryItemPopupBase) return;
            FocusedRowHandle = e.RowIndex;
            // The sender of ButtonClick is this GridView and the button is always the first one,
            // or a new Ellipsis button when there is none; in DevExpress the sender is the
            // in-place ButtonEdit and the button is the one clicked.
            be.RaiseButtonClick(this, be.Buttons.Count > 0 ? be.Buttons[0] : new EditorButton());
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || Dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn) return;
            object value = e.Value;
            string text = c.ColumnEdit != null ? c.ColumnEdit.GetDisplayText(value) : (value == null || value is DBNull ? "" : Convert.ToString(value));
            // CustomDrawCell is raised while the cell is formatted, not painted: only DisplayText
            // and the back colour, fore colour and font of Appearance take effect, and Handled is
            // ignored, while in DevExpress setting Handled skips the default drawing of the cell.
            if (CustomDrawCell != null)
            {
                AppearanceObject app = new AppearanceObject();
                Rectangle bounds = Dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                RowCellCustomDrawEventArgs a = new RowCellCustomDrawEventArgs(e.RowIndex, c, value, text, app, bounds);
                CustomDrawCell(this, a);
                text = a.DisplayText;
                if (app.Options.UseBackColor) e.CellStyle.BackColor = app.BackColor;
                if (app.Options.UseForeColor) e.CellStyle.ForeColor = app.ForeColor;
                if (app.Options.UseFont && app.Font != null) e.CellStyle.Font = app.Font;
            }
            e.Value = text;
            e.FormattingApplied = true;
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : DxCollection<BaseView>
    {
        public void AddRange(BaseView[] views) { items.AddRange(views); OnChanged(); }
    }

    /// <summary>Grid: shows DataSource (through MainView's columns) in a DataGridView.
    /// RefreshDataSource re-reads a list data source after it was changed in code.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Dgv = new DataGridView();
        internal readonly BindingSource Binding = new BindingSource();
        private object _dataSource;
        private BaseView _mainView;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection();
            RepositoryItems = new RepositoryItemCollection();
            Dgv.Dock = DockStyle.Fill;
            Dgv.AllowUserToAddRows = false;
            Dgv.AllowUserToDeleteRows = false;
            Dgv.AllowUserToResizeRows = false;
            Dgv.BackgroundColor = SystemColors.Window;
            // Text cells start editing on a keystroke or F2, not on a click; only combo columns
            // open on a click, through OnCellClick. In DevExpress a click on a cell opens its
            // editor by default.
            Dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            Dgv.DataSource = Binding;
            Controls.Add(Dgv);
        }

        protected override Size DefaultSize { get { return new Size(400, 200); } }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                if (_mainView == value) return;
                _mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.Attach(this);
                }
            }
        }

        public BaseView DefaultView { get { return _mainView; } }
        /// <summary>
        /// With no detail views, FocusedView is always MainView here; in DevExpress it can be a
        /// focused detail view.
        /// </summary>
        public BaseView FocusedView { get { return _mainView; } }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                Binding.DataSource = value;
                if (_mainView != null) _mainView.OnDataSourceChanged();
            }
        }

        public string DataMember
        {
            get { return Binding.DataMember; }
            set { Binding.DataMember = value; }
        }

        /// <summary>Re-reads the data source (rows added, removed or changed in code).</summary>
        public void RefreshDataSource()
        {
            Binding.ResetBindings(false);
            Dgv.Invalidate();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
