namespace SurfaceForm.Dialog
{
    partial class CurveSelectForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.checkEditAverage = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMid = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlSelect = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ComboBox_tableName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnCurve = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ComboBox_curve = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ComboBox_version = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlWells = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTables = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditCurve = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnBat = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFilter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMarFreq = new DevExpress.XtraEditors.CheckEdit();
            this.tabGroup = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabCtrCurveParam = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageFirstCurve = new DevExpress.XtraTab.XtraTabPage();
            this.cdFirstIsOnOtherFilter = new DevExpress.XtraEditors.CheckEdit();
            this.twfIrstIsAndOtherFilter = new DevExpress.XtraEditors.ToggleSwitch();
            this.spinEditFirstOtherValue = new DevExpress.XtraEditors.SpinEdit();
            this.cbxFirstOtherSign = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditFirstValue = new DevExpress.XtraEditors.SpinEdit();
            this.cbxFirstSign = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cbxFirstCurve = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbxFirstCurveTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrFirstCurve = new DevExpress.XtraGrid.GridControl();
            this.gridViewFirstCurve = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColWellName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColCurve = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCbxFirstCurve = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColCurveTable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCbxFirstCurveTable = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCbxFirstVersion = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBtnFirstDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPageSecondCurve = new DevExpress.XtraTab.XtraTabPage();
            this.cdSecondIsOnOtherFilter = new DevExpress.XtraEditors.CheckEdit();
            this.twSecondIsAndOtherFilter = new DevExpress.XtraEditors.ToggleSwitch();
            this.spinEditSecondOtherValue = new DevExpress.XtraEditors.SpinEdit();
            this.cbxSecondOtherSign = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSecondValue = new DevExpress.XtraEditors.SpinEdit();
            this.cbxSecondSign = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cbxSecondCurve = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbxSecondCurveTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.twSecondType = new DevExpress.XtraEditors.ToggleSwitch();
            this.gridCtrSecondCurve = new DevExpress.XtraGrid.GridControl();
            this.gridViewSecondCurve = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColSecondWellName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColSecondCurveTable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCbxSecondCurveTable = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColSecondCurve = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCbxSecondCurve = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColSecondVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCbxSecondVersion = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColSecondDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBtnSecondDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPageThirdCurve = new DevExpress.XtraTab.XtraTabPage();
            this.cdThirdIsOnOtherFilter = new DevExpress.XtraEditors.CheckEdit();
            this.twThirdIsAndOhterFilter = new DevExpress.XtraEditors.ToggleSwitch();
            this.spinEditThirdOtherValue = new DevExpress.XtraEditors.SpinEdit();
            this.cbxThirdOtherSign = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditThirdValue = new DevExpress.XtraEditors.SpinEdit();
            this.cbxThirdSign = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cbxThirdCurve = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cbxThirdCurveTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.twThirdType = new DevExpress.XtraEditors.ToggleSwitch();
            this.gridCtrThirdCurve = new DevExpress.XtraGrid.GridControl();
            this.gridViewThirdCurve = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColThirdWellName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColThirdCurveTable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCbxThirdCurveTable = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColThirdCurve = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCbxThirdCurve = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColThirdVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCbxThirdVersion = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColThirdDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemBtnThirdDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.twOpenFiltrate = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridColumnWellCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAverage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_tableName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_curve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlWells)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMarFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).BeginInit();
            this.tabGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabCtrCurveParam)).BeginInit();
            this.xtraTabCtrCurveParam.SuspendLayout();
            this.xtraTabPageFirstCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdFirstIsOnOtherFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twfIrstIsAndOtherFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFirstOtherValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFirstOtherSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFirstValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFirstSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFirstCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFirstCurveTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrFirstCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFirstCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxFirstCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxFirstCurveTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxFirstVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnFirstDelete)).BeginInit();
            this.xtraTabPageSecondCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdSecondIsOnOtherFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twSecondIsAndOtherFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSecondOtherValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSecondOtherSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSecondValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSecondSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSecondCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSecondCurveTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twSecondType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrSecondCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSecondCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxSecondCurveTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxSecondCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxSecondVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnSecondDelete)).BeginInit();
            this.xtraTabPageThirdCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdThirdIsOnOtherFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twThirdIsAndOhterFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditThirdOtherValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxThirdOtherSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditThirdValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxThirdSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxThirdCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxThirdCurveTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twThirdType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrThirdCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewThirdCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxThirdCurveTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxThirdCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxThirdVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnThirdDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twOpenFiltrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditAverage
            // 
            this.checkEditAverage.EditValue = true;
            this.checkEditAverage.Location = new System.Drawing.Point(16, 352);
            this.checkEditAverage.Name = "checkEditAverage";
            this.checkEditAverage.Properties.Caption = "平均数";
            this.checkEditAverage.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditAverage.Properties.RadioGroupIndex = 1;
            this.checkEditAverage.Size = new System.Drawing.Size(68, 19);
            this.checkEditAverage.TabIndex = 0;
            // 
            // checkEditMid
            // 
            this.checkEditMid.Location = new System.Drawing.Point(16, 375);
            this.checkEditMid.Name = "checkEditMid";
            this.checkEditMid.Properties.Caption = "中位数";
            this.checkEditMid.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditMid.Properties.RadioGroupIndex = 1;
            this.checkEditMid.Size = new System.Drawing.Size(66, 19);
            this.checkEditMid.TabIndex = 0;
            this.checkEditMid.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(715, 436);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(815, 436);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "井列表";
            // 
            // gridControlSelect
            // 
            this.gridControlSelect.Location = new System.Drawing.Point(162, 35);
            this.gridControlSelect.MainView = this.gridView1;
            this.gridControlSelect.Name = "gridControlSelect";
            this.gridControlSelect.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ComboBox_tableName,
            this.ComboBox_curve,
            this.ComboBox_version});
            this.gridControlSelect.Size = new System.Drawing.Size(334, 390);
            this.gridControlSelect.TabIndex = 7;
            this.gridControlSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWell,
            this.gridColumnTable,
            this.gridColumnCurve,
            this.gridColumnVersion,
            this.gridColumnWellCode});
            this.gridView1.GridControl = this.gridControlSelect;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // gridColumnWell
            // 
            this.gridColumnWell.Caption = "井";
            this.gridColumnWell.FieldName = "well";
            this.gridColumnWell.Name = "gridColumnWell";
            this.gridColumnWell.OptionsColumn.AllowEdit = false;
            this.gridColumnWell.OptionsColumn.ReadOnly = true;
            this.gridColumnWell.Visible = true;
            this.gridColumnWell.VisibleIndex = 0;
            this.gridColumnWell.Width = 130;
            // 
            // gridColumnTable
            // 
            this.gridColumnTable.Caption = "数据表";
            this.gridColumnTable.ColumnEdit = this.ComboBox_tableName;
            this.gridColumnTable.FieldName = "tableName";
            this.gridColumnTable.Name = "gridColumnTable";
            this.gridColumnTable.Visible = true;
            this.gridColumnTable.VisibleIndex = 1;
            // 
            // ComboBox_tableName
            // 
            this.ComboBox_tableName.AutoHeight = false;
            this.ComboBox_tableName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBox_tableName.Name = "ComboBox_tableName";
            // 
            // gridColumnCurve
            // 
            this.gridColumnCurve.Caption = "曲线";
            this.gridColumnCurve.ColumnEdit = this.ComboBox_curve;
            this.gridColumnCurve.FieldName = "curve";
            this.gridColumnCurve.Name = "gridColumnCurve";
            this.gridColumnCurve.Visible = true;
            this.gridColumnCurve.VisibleIndex = 2;
            this.gridColumnCurve.Width = 70;
            // 
            // ComboBox_curve
            // 
            this.ComboBox_curve.AutoHeight = false;
            this.ComboBox_curve.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBox_curve.Name = "ComboBox_curve";
            this.ComboBox_curve.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.ComboBox_curve_Closed);
            // 
            // gridColumnVersion
            // 
            this.gridColumnVersion.Caption = "版本";
            this.gridColumnVersion.ColumnEdit = this.ComboBox_version;
            this.gridColumnVersion.FieldName = "version";
            this.gridColumnVersion.Name = "gridColumnVersion";
            this.gridColumnVersion.Visible = true;
            this.gridColumnVersion.VisibleIndex = 3;
            this.gridColumnVersion.Width = 40;
            // 
            // ComboBox_version
            // 
            this.ComboBox_version.AutoHeight = false;
            this.ComboBox_version.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBox_version.Name = "ComboBox_version";
            this.ComboBox_version.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBox_version.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.ComboBox_version_CustomDisplayText);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(162, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "选择结果";
            // 
            // listBoxControlWells
            // 
            this.listBoxControlWells.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControlWells.Location = new System.Drawing.Point(11, 35);
            this.listBoxControlWells.Name = "listBoxControlWells";
            this.listBoxControlWells.Size = new System.Drawing.Size(142, 206);
            this.listBoxControlWells.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 247);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "曲线表";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 277);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "曲线";
            // 
            // comboBoxEditTables
            // 
            this.comboBoxEditTables.Location = new System.Drawing.Point(51, 247);
            this.comboBoxEditTables.Name = "comboBoxEditTables";
            this.comboBoxEditTables.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTables.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTables.Size = new System.Drawing.Size(102, 20);
            this.comboBoxEditTables.TabIndex = 10;
            this.comboBoxEditTables.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditTables_SelectedIndexChanged);
            // 
            // comboBoxEditCurve
            // 
            this.comboBoxEditCurve.Location = new System.Drawing.Point(51, 274);
            this.comboBoxEditCurve.Name = "comboBoxEditCurve";
            this.comboBoxEditCurve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditCurve.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditCurve.Size = new System.Drawing.Size(102, 20);
            this.comboBoxEditCurve.TabIndex = 10;
            // 
            // btnBat
            // 
            this.btnBat.Location = new System.Drawing.Point(78, 300);
            this.btnBat.Name = "btnBat";
            this.btnBat.Size = new System.Drawing.Size(75, 23);
            this.btnBat.TabIndex = 9;
            this.btnBat.Text = "选择";
            this.btnBat.Click += new System.EventHandler(this.btnSelectMulti_Click);
            // 
            // checkEditFilter
            // 
            this.checkEditFilter.EditValue = true;
            this.checkEditFilter.Location = new System.Drawing.Point(13, 438);
            this.checkEditFilter.Name = "checkEditFilter";
            this.checkEditFilter.Properties.Caption = "过滤异常值";
            this.checkEditFilter.Size = new System.Drawing.Size(121, 19);
            this.checkEditFilter.TabIndex = 11;
            // 
            // checkEditMarFreq
            // 
            this.checkEditMarFreq.Location = new System.Drawing.Point(16, 398);
            this.checkEditMarFreq.Name = "checkEditMarFreq";
            this.checkEditMarFreq.Properties.Caption = "最大频数";
            this.checkEditMarFreq.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditMarFreq.Properties.RadioGroupIndex = 1;
            this.checkEditMarFreq.Size = new System.Drawing.Size(82, 19);
            this.checkEditMarFreq.TabIndex = 0;
            this.checkEditMarFreq.TabStop = false;
            // 
            // tabGroup
            // 
            this.tabGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabGroup.Controls.Add(this.xtraTabCtrCurveParam);
            this.tabGroup.Location = new System.Drawing.Point(503, 63);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.Size = new System.Drawing.Size(387, 362);
            this.tabGroup.TabIndex = 12;
            this.tabGroup.Text = "groupControl1";
            // 
            // xtraTabCtrCurveParam
            // 
            this.xtraTabCtrCurveParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabCtrCurveParam.Enabled = false;
            this.xtraTabCtrCurveParam.Location = new System.Drawing.Point(0, 0);
            this.xtraTabCtrCurveParam.Name = "xtraTabCtrCurveParam";
            this.xtraTabCtrCurveParam.SelectedTabPage = this.xtraTabPageFirstCurve;
            this.xtraTabCtrCurveParam.Size = new System.Drawing.Size(387, 362);
            this.xtraTabCtrCurveParam.TabIndex = 0;
            this.xtraTabCtrCurveParam.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageFirstCurve,
            this.xtraTabPageSecondCurve,
            this.xtraTabPageThirdCurve});
            // 
            // xtraTabPageFirstCurve
            // 
            this.xtraTabPageFirstCurve.Controls.Add(this.cdFirstIsOnOtherFilter);
            this.xtraTabPageFirstCurve.Controls.Add(this.twfIrstIsAndOtherFilter);
            this.xtraTabPageFirstCurve.Controls.Add(this.spinEditFirstOtherValue);
            this.xtraTabPageFirstCurve.Controls.Add(this.cbxFirstOtherSign);
            this.xtraTabPageFirstCurve.Controls.Add(this.labelControl16);
            this.xtraTabPageFirstCurve.Controls.Add(this.spinEditFirstValue);
            this.xtraTabPageFirstCurve.Controls.Add(this.cbxFirstSign);
            this.xtraTabPageFirstCurve.Controls.Add(this.labelControl13);
            this.xtraTabPageFirstCurve.Controls.Add(this.cbxFirstCurve);
            this.xtraTabPageFirstCurve.Controls.Add(this.labelControl8);
            this.xtraTabPageFirstCurve.Controls.Add(this.cbxFirstCurveTable);
            this.xtraTabPageFirstCurve.Controls.Add(this.labelControl7);
            this.xtraTabPageFirstCurve.Controls.Add(this.gridCtrFirstCurve);
            this.xtraTabPageFirstCurve.Name = "xtraTabPageFirstCurve";
            this.xtraTabPageFirstCurve.Size = new System.Drawing.Size(381, 333);
            this.xtraTabPageFirstCurve.Text = "曲线信息";
            // 
            // cdFirstIsOnOtherFilter
            // 
            this.cdFirstIsOnOtherFilter.Location = new System.Drawing.Point(274, 39);
            this.cdFirstIsOnOtherFilter.Name = "cdFirstIsOnOtherFilter";
            this.cdFirstIsOnOtherFilter.Properties.Caption = "启用第二个条件";
            this.cdFirstIsOnOtherFilter.Size = new System.Drawing.Size(104, 19);
            this.cdFirstIsOnOtherFilter.TabIndex = 15;
            this.cdFirstIsOnOtherFilter.CheckedChanged += new System.EventHandler(this.cdFirstIsOnOtherFilter_CheckedChanged);
            // 
            // twfIrstIsAndOtherFilter
            // 
            this.twfIrstIsAndOtherFilter.Enabled = false;
            this.twfIrstIsAndOtherFilter.Location = new System.Drawing.Point(274, 59);
            this.twfIrstIsAndOtherFilter.Name = "twfIrstIsAndOtherFilter";
            this.twfIrstIsAndOtherFilter.Properties.OffText = "并集";
            this.twfIrstIsAndOtherFilter.Properties.OnText = "交集";
            this.twfIrstIsAndOtherFilter.Size = new System.Drawing.Size(104, 25);
            this.twfIrstIsAndOtherFilter.TabIndex = 14;
            // 
            // spinEditFirstOtherValue
            // 
            this.spinEditFirstOtherValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditFirstOtherValue.Enabled = false;
            this.spinEditFirstOtherValue.Location = new System.Drawing.Point(187, 64);
            this.spinEditFirstOtherValue.Name = "spinEditFirstOtherValue";
            this.spinEditFirstOtherValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditFirstOtherValue.Size = new System.Drawing.Size(71, 20);
            this.spinEditFirstOtherValue.TabIndex = 13;
            // 
            // cbxFirstOtherSign
            // 
            this.cbxFirstOtherSign.EditValue = "<";
            this.cbxFirstOtherSign.Enabled = false;
            this.cbxFirstOtherSign.Location = new System.Drawing.Point(61, 64);
            this.cbxFirstOtherSign.Name = "cbxFirstOtherSign";
            this.cbxFirstOtherSign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxFirstOtherSign.Properties.Items.AddRange(new object[] {
            "<",
            "<=",
            "=",
            ">",
            ">="});
            this.cbxFirstOtherSign.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxFirstOtherSign.Size = new System.Drawing.Size(71, 20);
            this.cbxFirstOtherSign.TabIndex = 12;
            // 
            // labelControl16
            // 
            this.labelControl16.Enabled = false;
            this.labelControl16.Location = new System.Drawing.Point(19, 66);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 11;
            this.labelControl16.Text = "比较：";
            // 
            // spinEditFirstValue
            // 
            this.spinEditFirstValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditFirstValue.Location = new System.Drawing.Point(187, 38);
            this.spinEditFirstValue.Name = "spinEditFirstValue";
            this.spinEditFirstValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditFirstValue.Size = new System.Drawing.Size(71, 20);
            this.spinEditFirstValue.TabIndex = 10;
            // 
            // cbxFirstSign
            // 
            this.cbxFirstSign.EditValue = "<";
            this.cbxFirstSign.Location = new System.Drawing.Point(61, 38);
            this.cbxFirstSign.Name = "cbxFirstSign";
            this.cbxFirstSign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxFirstSign.Properties.Items.AddRange(new object[] {
            "<",
            "<=",
            "=",
            ">",
            ">="});
            this.cbxFirstSign.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxFirstSign.Size = new System.Drawing.Size(71, 20);
            this.cbxFirstSign.TabIndex = 9;
            this.cbxFirstSign.SelectedIndexChanged += new System.EventHandler(this.cbxFirstSign_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(19, 40);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 8;
            this.labelControl13.Text = "比较：";
            // 
            // cbxFirstCurve
            // 
            this.cbxFirstCurve.Location = new System.Drawing.Point(187, 10);
            this.cbxFirstCurve.Name = "cbxFirstCurve";
            this.cbxFirstCurve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxFirstCurve.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxFirstCurve.Size = new System.Drawing.Size(71, 20);
            this.cbxFirstCurve.TabIndex = 7;
            this.cbxFirstCurve.SelectedIndexChanged += new System.EventHandler(this.cbxFirstCurve_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(145, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "曲线：";
            // 
            // cbxFirstCurveTable
            // 
            this.cbxFirstCurveTable.Location = new System.Drawing.Point(61, 10);
            this.cbxFirstCurveTable.Name = "cbxFirstCurveTable";
            this.cbxFirstCurveTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxFirstCurveTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxFirstCurveTable.Size = new System.Drawing.Size(71, 20);
            this.cbxFirstCurveTable.TabIndex = 5;
            this.cbxFirstCurveTable.SelectedIndexChanged += new System.EventHandler(this.cbxFirstCurveTable_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "曲线表：";
            // 
            // gridCtrFirstCurve
            // 
            this.gridCtrFirstCurve.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridCtrFirstCurve.Location = new System.Drawing.Point(0, 90);
            this.gridCtrFirstCurve.MainView = this.gridViewFirstCurve;
            this.gridCtrFirstCurve.Name = "gridCtrFirstCurve";
            this.gridCtrFirstCurve.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCbxFirstCurve,
            this.repositoryItemCbxFirstCurveTable,
            this.repositoryItemCbxFirstVersion,
            this.repositoryItemBtnFirstDelete});
            this.gridCtrFirstCurve.Size = new System.Drawing.Size(381, 243);
            this.gridCtrFirstCurve.TabIndex = 3;
            this.gridCtrFirstCurve.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFirstCurve});
            // 
            // gridViewFirstCurve
            // 
            this.gridViewFirstCurve.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColWellName,
            this.gridColCurve,
            this.gridColCurveTable,
            this.gridColVersion,
            this.gridColDelete});
            this.gridViewFirstCurve.GridControl = this.gridCtrFirstCurve;
            this.gridViewFirstCurve.Name = "gridViewFirstCurve";
            this.gridViewFirstCurve.OptionsView.ShowGroupPanel = false;
            this.gridViewFirstCurve.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewFirstCurve_CustomDrawCell);
            this.gridViewFirstCurve.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewFirstCurve_ShowingEditor);
            // 
            // gridColWellName
            // 
            this.gridColWellName.Caption = "井名";
            this.gridColWellName.FieldName = "WellName";
            this.gridColWellName.Name = "gridColWellName";
            this.gridColWellName.Visible = true;
            this.gridColWellName.VisibleIndex = 0;
            // 
            // gridColCurve
            // 
            this.gridColCurve.Caption = "曲线";
            this.gridColCurve.ColumnEdit = this.repositoryItemCbxFirstCurve;
            this.gridColCurve.FieldName = "CurveName";
            this.gridColCurve.Name = "gridColCurve";
            this.gridColCurve.Visible = true;
            this.gridColCurve.VisibleIndex = 2;
            // 
            // repositoryItemCbxFirstCurve
            // 
            this.repositoryItemCbxFirstCurve.AutoHeight = false;
            this.repositoryItemCbxFirstCurve.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCbxFirstCurve.Name = "repositoryItemCbxFirstCurve";
            this.repositoryItemCbxFirstCurve.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemCbxFirstCurve.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemCbxFirstCurve_Closed);
            // 
            // gridColCurveTable
            // 
            this.gridColCurveTable.Caption = "曲线表";
            this.gridColCurveTable.ColumnEdit = this.repositoryItemCbxFirstCurveTable;
            this.gridColCurveTable.FieldName = "CurveTableAlias";
            this.gridColCurveTable.Name = "gridColCurveTable";
            this.gridColCurveTable.Visible = true;
            this.gridColCurveTable.VisibleIndex = 1;
            // 
            // repositoryItemCbxFirstCurveTable
            // 
            this.repositoryItemCbxFirstCurveTable.AutoHeight = false;
            this.repositoryItemCbxFirstCurveTable.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCbxFirstCurveTable.Name = "repositoryItemCbxFirstCurveTable";
            this.repositoryItemCbxFirstCurveTable.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemCbxFirstCurveTable.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemCbxFirstCurveTable_Closed);
            // 
            // gridColVersion
            // 
            this.gridColVersion.Caption = "版本号";
            this.gridColVersion.ColumnEdit = this.repositoryItemCbxFirstVersion;
            this.gridColVersion.FieldName = "Version";
            this.gridColVersion.Name = "gridColVersion";
            this.gridColVersion.Visible = true;
            this.gridColVersion.VisibleIndex = 3;
            // 
            // repositoryItemCbxFirstVersion
            // 
            this.repositoryItemCbxFirstVersion.AutoHeight = false;
            this.repositoryItemCbxFirstVersion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCbxFirstVersion.Name = "repositoryItemCbxFirstVersion";
            this.repositoryItemCbxFirstVersion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemCbxFirstVersion.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemCbxFirstVersion_Closed);
            // 
            // gridColDelete
            // 
            this.gridColDelete.Caption = "删除";
            this.gridColDelete.ColumnEdit = this.repositoryItemBtnFirstDelete;
            this.gridColDelete.Name = "gridColDelete";
            this.gridColDelete.Visible = true;
            this.gridColDelete.VisibleIndex = 4;
            // 
            // repositoryItemBtnFirstDelete
            // 
            this.repositoryItemBtnFirstDelete.AutoHeight = false;
            this.repositoryItemBtnFirstDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemBtnFirstDelete.Name = "repositoryItemBtnFirstDelete";
            this.repositoryItemBtnFirstDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemBtnFirstDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemBtnFirstDelete_ButtonClick);
            // 
            // xtraTabPageSecondCurve
            // 
            this.xtraTabPageSecondCurve.Controls.Add(this.cdSecondIsOnOtherFilter);
            this.xtraTabPageSecondCurve.Controls.Add(this.twSecondIsAndOtherFilter);
            this.xtraTabPageSecondCurve.Controls.Add(this.spinEditSecondOtherValue);
            this.xtraTabPageSecondCurve.Controls.Add(this.cbxSecondOtherSign);
            this.xtraTabPageSecondCurve.Controls.Add(this.labelControl17);
            this.xtraTabPageSecondCurve.Controls.Add(this.spinEditSecondValue);
            this.xtraTabPageSecondCurve.Controls.Add(this.cbxSecondSign);
            this.xtraTabPageSecondCurve.Controls.Add(this.labelControl14);
            this.xtraTabPageSecondCurve.Controls.Add(this.cbxSecondCurve);
            this.xtraTabPageSecondCurve.Controls.Add(this.labelControl9);
            this.xtraTabPageSecondCurve.Controls.Add(this.cbxSecondCurveTable);
            this.xtraTabPageSecondCurve.Controls.Add(this.labelControl10);
            this.xtraTabPageSecondCurve.Controls.Add(this.twSecondType);
            this.xtraTabPageSecondCurve.Controls.Add(this.gridCtrSecondCurve);
            this.xtraTabPageSecondCurve.Name = "xtraTabPageSecondCurve";
            this.xtraTabPageSecondCurve.Size = new System.Drawing.Size(381, 333);
            this.xtraTabPageSecondCurve.Text = "曲线信息";
            // 
            // cdSecondIsOnOtherFilter
            // 
            this.cdSecondIsOnOtherFilter.Location = new System.Drawing.Point(273, 38);
            this.cdSecondIsOnOtherFilter.Name = "cdSecondIsOnOtherFilter";
            this.cdSecondIsOnOtherFilter.Properties.Caption = "启用第二个条件";
            this.cdSecondIsOnOtherFilter.Size = new System.Drawing.Size(104, 19);
            this.cdSecondIsOnOtherFilter.TabIndex = 19;
            this.cdSecondIsOnOtherFilter.CheckedChanged += new System.EventHandler(this.cdSecondIsOnOtherFilter_CheckedChanged);
            // 
            // twSecondIsAndOtherFilter
            // 
            this.twSecondIsAndOtherFilter.Enabled = false;
            this.twSecondIsAndOtherFilter.Location = new System.Drawing.Point(273, 57);
            this.twSecondIsAndOtherFilter.Name = "twSecondIsAndOtherFilter";
            this.twSecondIsAndOtherFilter.Properties.OffText = "并集";
            this.twSecondIsAndOtherFilter.Properties.OnText = "交集";
            this.twSecondIsAndOtherFilter.Size = new System.Drawing.Size(104, 25);
            this.twSecondIsAndOtherFilter.TabIndex = 18;
            // 
            // spinEditSecondOtherValue
            // 
            this.spinEditSecondOtherValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSecondOtherValue.Enabled = false;
            this.spinEditSecondOtherValue.Location = new System.Drawing.Point(187, 63);
            this.spinEditSecondOtherValue.Name = "spinEditSecondOtherValue";
            this.spinEditSecondOtherValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSecondOtherValue.Size = new System.Drawing.Size(71, 20);
            this.spinEditSecondOtherValue.TabIndex = 17;
            // 
            // cbxSecondOtherSign
            // 
            this.cbxSecondOtherSign.EditValue = "<";
            this.cbxSecondOtherSign.Enabled = false;
            this.cbxSecondOtherSign.Location = new System.Drawing.Point(61, 62);
            this.cbxSecondOtherSign.Name = "cbxSecondOtherSign";
            this.cbxSecondOtherSign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSecondOtherSign.Properties.Items.AddRange(new object[] {
            "<",
            "<=",
            "=",
            ">",
            ">="});
            this.cbxSecondOtherSign.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxSecondOtherSign.Size = new System.Drawing.Size(71, 20);
            this.cbxSecondOtherSign.TabIndex = 16;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(20, 66);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 15;
            this.labelControl17.Text = "比较：";
            // 
            // spinEditSecondValue
            // 
            this.spinEditSecondValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSecondValue.Location = new System.Drawing.Point(187, 37);
            this.spinEditSecondValue.Name = "spinEditSecondValue";
            this.spinEditSecondValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSecondValue.Size = new System.Drawing.Size(71, 20);
            this.spinEditSecondValue.TabIndex = 14;
            // 
            // cbxSecondSign
            // 
            this.cbxSecondSign.EditValue = "<";
            this.cbxSecondSign.Location = new System.Drawing.Point(61, 36);
            this.cbxSecondSign.Name = "cbxSecondSign";
            this.cbxSecondSign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSecondSign.Properties.Items.AddRange(new object[] {
            "<",
            "<=",
            "=",
            ">",
            ">="});
            this.cbxSecondSign.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxSecondSign.Size = new System.Drawing.Size(71, 20);
            this.cbxSecondSign.TabIndex = 13;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 40);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 12;
            this.labelControl14.Text = "比较：";
            // 
            // cbxSecondCurve
            // 
            this.cbxSecondCurve.Location = new System.Drawing.Point(187, 10);
            this.cbxSecondCurve.Name = "cbxSecondCurve";
            this.cbxSecondCurve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSecondCurve.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxSecondCurve.Size = new System.Drawing.Size(71, 20);
            this.cbxSecondCurve.TabIndex = 11;
            this.cbxSecondCurve.SelectedIndexChanged += new System.EventHandler(this.cbxSecondCurve_SelectedIndexChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(145, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "曲线：";
            // 
            // cbxSecondCurveTable
            // 
            this.cbxSecondCurveTable.Location = new System.Drawing.Point(61, 10);
            this.cbxSecondCurveTable.Name = "cbxSecondCurveTable";
            this.cbxSecondCurveTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSecondCurveTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxSecondCurveTable.Size = new System.Drawing.Size(71, 20);
            this.cbxSecondCurveTable.TabIndex = 9;
            this.cbxSecondCurveTable.SelectedIndexChanged += new System.EventHandler(this.cbxSecondCurveTable_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 12);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "曲线表：";
            // 
            // twSecondType
            // 
            this.twSecondType.Location = new System.Drawing.Point(273, 10);
            this.twSecondType.Name = "twSecondType";
            this.twSecondType.Properties.OffText = "并集";
            this.twSecondType.Properties.OnText = "交集";
            this.twSecondType.Size = new System.Drawing.Size(101, 25);
            this.twSecondType.TabIndex = 2;
            // 
            // gridCtrSecondCurve
            // 
            this.gridCtrSecondCurve.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridCtrSecondCurve.Location = new System.Drawing.Point(0, 89);
            this.gridCtrSecondCurve.MainView = this.gridViewSecondCurve;
            this.gridCtrSecondCurve.Name = "gridCtrSecondCurve";
            this.gridCtrSecondCurve.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCbxSecondCurveTable,
            this.repositoryItemCbxSecondCurve,
            this.repositoryItemCbxSecondVersion,
            this.repositoryItemBtnSecondDelete});
            this.gridCtrSecondCurve.Size = new System.Drawing.Size(381, 244);
            this.gridCtrSecondCurve.TabIndex = 1;
            this.gridCtrSecondCurve.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSecondCurve});
            // 
            // gridViewSecondCurve
            // 
            this.gridViewSecondCurve.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColSecondWellName,
            this.gridColSecondCurveTable,
            this.gridColSecondCurve,
            this.gridColSecondVersion,
            this.gridColSecondDelete});
            this.gridViewSecondCurve.GridControl = this.gridCtrSecondCurve;
            this.gridViewSecondCurve.Name = "gridViewSecondCurve";
            this.gridViewSecondCurve.OptionsView.ShowGroupPanel = false;
            this.gridViewSecondCurve.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewSecondCurve_CustomDrawCell);
            this.gridViewSecondCurve.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewSecondCurve_ShowingEditor);
            // 
            // gridColSecondWellName
            // 
            this.gridColSecondWellName.Caption = "井名";
            this.gridColSecondWellName.FieldName = "WellName";
            this.gridColSecondWellName.Name = "gridColSecondWellName";
            this.gridColSecondWellName.Visible = true;
            this.gridColSecondWellName.VisibleIndex = 0;
            // 
            // gridColSecondCurveTable
            // 
            this.gridColSecondCurveTable.Caption = "曲线表";
            this.gridColSecondCurveTable.ColumnEdit = this.repositoryItemCbxSecondCurveTable;
            this.gridColSecondCurveTable.FieldName = "CurveTableAlias";
            this.gridColSecondCurveTable.Name = "gridColSecondCurveTable";
            this.gridColSecondCurveTable.Visible = true;
            this.gridColSecondCurveTable.VisibleIndex = 1;
            // 
            // repositoryItemCbxSecondCurveTable
            // 
            this.repositoryItemCbxSecondCurveTable.AutoHeight = false;
            this.repositoryItemCbxSecondCurveTable.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCbxSecondCurveTable.Name = "repositoryItemCbxSecondCurveTable";
            this.repositoryItemCbxSecondCurveTable.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemCbxSecondCurveTable.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemCbxSecondCurveTable_Closed);
            // 
            // gridColSecondCurve
            // 
            this.gridColSecondCurve.Caption = "曲线";
            this.gridColSecondCurve.ColumnEdit = this.repositoryItemCbxSecondCurve;
            this.gridColSecondCurve.FieldName = "CurveName";
            this.gridColSecondCurve.Name = "gridColSecondCurve";
            this.gridColSecondCurve.Visible = true;
            this.gridColSecondCurve.VisibleIndex = 2;
            // 
            // repositoryItemCbxSecondCurve
            // 
            this.repositoryItemCbxSecondCurve.AutoHeight = false;
            this.repositoryItemCbxSecondCurve.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCbxSecondCurve.Name = "repositoryItemCbxSecondCurve";
            this.repositoryItemCbxSecondCurve.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemCbxSecondCurve.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemCbxSecondCurve_Closed);
            // 
            // gridColSecondVersion
            // 
            this.gridColSecondVersion.Caption = "版本号";
            this.gridColSecondVersion.ColumnEdit = this.repositoryItemCbxSecondVersion;
            this.gridColSecondVersion.FieldName = "Version";
            this.gridColSecondVersion.Name = "gridColSecondVersion";
            this.gridColSecondVersion.Visible = true;
            this.gridColSecondVersion.VisibleIndex = 3;
            // 
            // repositoryItemCbxSecondVersion
            // 
            this.repositoryItemCbxSecondVersion.AutoHeight = false;
            this.repositoryItemCbxSecondVersion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCbxSecondVersion.Name = "repositoryItemCbxSecondVersion";
            this.repositoryItemCbxSecondVersion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemCbxSecondVersion.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemCbxSecondVersion_Closed);
            // 
            // gridColSecondDelete
            // 
            this.gridColSecondDelete.Caption = "删除";
            this.gridColSecondDelete.ColumnEdit = this.repositoryItemBtnSecondDelete;
            this.gridColSecondDelete.Name = "gridColSecondDelete";
            this.gridColSecondDelete.Visible = true;
            this.gridColSecondDelete.VisibleIndex = 4;
            // 
            // repositoryItemBtnSecondDelete
            // 
            this.repositoryItemBtnSecondDelete.AutoHeight = false;
            this.repositoryItemBtnSecondDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemBtnSecondDelete.Name = "repositoryItemBtnSecondDelete";
            this.repositoryItemBtnSecondDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemBtnSecondDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemBtnSecondDelete_ButtonClick);
            // 
            // xtraTabPageThirdCurve
            // 
            this.xtraTabPageThirdCurve.Controls.Add(this.cdThirdIsOnOtherFilter);
            this.xtraTabPageThirdCurve.Controls.Add(this.twThirdIsAndOhterFilter);
            this.xtraTabPageThirdCurve.Controls.Add(this.spinEditThirdOtherValue);
            this.xtraTabPageThirdCurve.Controls.Add(this.cbxThirdOtherSign);
            this.xtraTabPageThirdCurve.Controls.Add(this.labelControl2);
            this.xtraTabPageThirdCurve.Controls.Add(this.spinEditThirdValue);
            this.xtraTabPageThirdCurve.Controls.Add(this.cbxThirdSign);
            this.xtraTabPageThirdCurve.Controls.Add(this.labelControl15);
            this.xtraTabPageThirdCurve.Controls.Add(this.cbxThirdCurve);
            this.xtraTabPageThirdCurve.Controls.Add(this.labelControl11);
            this.xtraTabPageThirdCurve.Controls.Add(this.cbxThirdCurveTable);
            this.xtraTabPageThirdCurve.Controls.Add(this.labelControl12);
            this.xtraTabPageThirdCurve.Controls.Add(this.twThirdType);
            this.xtraTabPageThirdCurve.Controls.Add(this.gridCtrThirdCurve);
            this.xtraTabPageThirdCurve.Name = "xtraTabPageThirdCurve";
            this.xtraTabPageThirdCurve.Size = new System.Drawing.Size(381, 333);
            this.xtraTabPageThirdCurve.Text = "曲线信息";
            // 
            // cdThirdIsOnOtherFilter
            // 
            this.cdThirdIsOnOtherFilter.Location = new System.Drawing.Point(276, 38);
            this.cdThirdIsOnOtherFilter.Name = "cdThirdIsOnOtherFilter";
            this.cdThirdIsOnOtherFilter.Properties.Caption = "启用第二个条件";
            this.cdThirdIsOnOtherFilter.Size = new System.Drawing.Size(104, 19);
            this.cdThirdIsOnOtherFilter.TabIndex = 23;
            this.cdThirdIsOnOtherFilter.CheckedChanged += new System.EventHandler(this.cdThirdIsOnOtherFilter_CheckedChanged);
            // 
            // twThirdIsAndOhterFilter
            // 
            this.twThirdIsAndOhterFilter.Enabled = false;
            this.twThirdIsAndOhterFilter.Location = new System.Drawing.Point(276, 58);
            this.twThirdIsAndOhterFilter.Name = "twThirdIsAndOhterFilter";
            this.twThirdIsAndOhterFilter.Properties.OffText = "并集";
            this.twThirdIsAndOhterFilter.Properties.OnText = "交集";
            this.twThirdIsAndOhterFilter.Size = new System.Drawing.Size(102, 25);
            this.twThirdIsAndOhterFilter.TabIndex = 22;
            // 
            // spinEditThirdOtherValue
            // 
            this.spinEditThirdOtherValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditThirdOtherValue.Enabled = false;
            this.spinEditThirdOtherValue.Location = new System.Drawing.Point(187, 62);
            this.spinEditThirdOtherValue.Name = "spinEditThirdOtherValue";
            this.spinEditThirdOtherValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditThirdOtherValue.Size = new System.Drawing.Size(71, 20);
            this.spinEditThirdOtherValue.TabIndex = 21;
            // 
            // cbxThirdOtherSign
            // 
            this.cbxThirdOtherSign.EditValue = "<";
            this.cbxThirdOtherSign.Enabled = false;
            this.cbxThirdOtherSign.Location = new System.Drawing.Point(61, 62);
            this.cbxThirdOtherSign.Name = "cbxThirdOtherSign";
            this.cbxThirdOtherSign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxThirdOtherSign.Properties.Items.AddRange(new object[] {
            "<",
            "<=",
            "=",
            ">",
            ">="});
            this.cbxThirdOtherSign.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxThirdOtherSign.Size = new System.Drawing.Size(71, 20);
            this.cbxThirdOtherSign.TabIndex = 20;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "比较：";
            // 
            // spinEditThirdValue
            // 
            this.spinEditThirdValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditThirdValue.Location = new System.Drawing.Point(187, 36);
            this.spinEditThirdValue.Name = "spinEditThirdValue";
            this.spinEditThirdValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditThirdValue.Size = new System.Drawing.Size(71, 20);
            this.spinEditThirdValue.TabIndex = 18;
            // 
            // cbxThirdSign
            // 
            this.cbxThirdSign.EditValue = "<";
            this.cbxThirdSign.Location = new System.Drawing.Point(61, 36);
            this.cbxThirdSign.Name = "cbxThirdSign";
            this.cbxThirdSign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxThirdSign.Properties.Items.AddRange(new object[] {
            "<",
            "<=",
            "=",
            ">",
            ">="});
            this.cbxThirdSign.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxThirdSign.Size = new System.Drawing.Size(71, 20);
            this.cbxThirdSign.TabIndex = 17;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(20, 39);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 16;
            this.labelControl15.Text = "比较：";
            // 
            // cbxThirdCurve
            // 
            this.cbxThirdCurve.Location = new System.Drawing.Point(187, 10);
            this.cbxThirdCurve.Name = "cbxThirdCurve";
            this.cbxThirdCurve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxThirdCurve.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxThirdCurve.Size = new System.Drawing.Size(71, 20);
            this.cbxThirdCurve.TabIndex = 15;
            this.cbxThirdCurve.SelectedIndexChanged += new System.EventHandler(this.cbxThirdCurve_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(145, 12);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 14;
            this.labelControl11.Text = "曲线：";
            // 
            // cbxThirdCurveTable
            // 
            this.cbxThirdCurveTable.Location = new System.Drawing.Point(61, 10);
            this.cbxThirdCurveTable.Name = "cbxThirdCurveTable";
            this.cbxThirdCurveTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxThirdCurveTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxThirdCurveTable.Size = new System.Drawing.Size(71, 20);
            this.cbxThirdCurveTable.TabIndex = 13;
            this.cbxThirdCurveTable.SelectedIndexChanged += new System.EventHandler(this.cbxThirdCurveTable_SelectedIndexChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 12);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 12;
            this.labelControl12.Text = "曲线表：";
            // 
            // twThirdType
            // 
            this.twThirdType.Location = new System.Drawing.Point(276, 7);
            this.twThirdType.Name = "twThirdType";
            this.twThirdType.Properties.OffText = "并集";
            this.twThirdType.Properties.OnText = "交集";
            this.twThirdType.Size = new System.Drawing.Size(102, 25);
            this.twThirdType.TabIndex = 4;
            // 
            // gridCtrThirdCurve
            // 
            this.gridCtrThirdCurve.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridCtrThirdCurve.Location = new System.Drawing.Point(0, 88);
            this.gridCtrThirdCurve.MainView = this.gridViewThirdCurve;
            this.gridCtrThirdCurve.Name = "gridCtrThirdCurve";
            this.gridCtrThirdCurve.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCbxThirdCurveTable,
            this.repositoryItemCbxThirdCurve,
            this.repositoryItemCbxThirdVersion,
            this.repositoryItemBtnThirdDelete});
            this.gridCtrThirdCurve.Size = new System.Drawing.Size(381, 245);
            this.gridCtrThirdCurve.TabIndex = 3;
            this.gridCtrThirdCurve.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewThirdCurve});
            // 
            // gridViewThirdCurve
            // 
            this.gridViewThirdCurve.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColThirdWellName,
            this.gridColThirdCurveTable,
            this.gridColThirdCurve,
            this.gridColThirdVersion,
            this.gridColThirdDelete});
            this.gridViewThirdCurve.GridControl = this.gridCtrThirdCurve;
            this.gridViewThirdCurve.Name = "gridViewThirdCurve";
            this.gridViewThirdCurve.OptionsView.ShowGroupPanel = false;
            this.gridViewThirdCurve.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewThirdCurve_CustomDrawCell);
            this.gridViewThirdCurve.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewThirdCurve_ShowingEditor);
            // 
            // gridColThirdWellName
            // 
            this.gridColThirdWellName.Caption = "井名";
            this.gridColThirdWellName.FieldName = "WellName";
            this.gridColThirdWellName.Name = "gridColThirdWellName";
            this.gridColThirdWellName.Visible = true;
            this.gridColThirdWellName.VisibleIndex = 0;
            // 
            // gridColThirdCurveTable
            // 
            this.gridColThirdCurveTable.Caption = "曲线表";
            this.gridColThirdCurveTable.ColumnEdit = this.repositoryItemCbxThirdCurveTable;
            this.gridColThirdCurveTable.FieldName = "CurveTableAlias";
            this.gridColThirdCurveTable.Name = "gridColThirdCurveTable";
            this.gridColThirdCurveTable.Visible = true;
            this.gridColThirdCurveTable.VisibleIndex = 1;
            // 
            // repositoryItemCbxThirdCurveTable
            // 
            this.repositoryItemCbxThirdCurveTable.AutoHeight = false;
            this.repositoryItemCbxThirdCurveTable.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCbxThirdCurveTable.Name = "repositoryItemCbxThirdCurveTable";
            this.repositoryItemCbxThirdCurveTable.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemCbxThirdCurveTable.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemCbxThirdCurveTable_Closed);
            // 
            // gridColThirdCurve
            // 
            this.gridColThirdCurve.Caption = "曲线";
            this.gridColThirdCurve.ColumnEdit = this.repositoryItemCbxThirdCurve;
            this.gridColThirdCurve.FieldName = "CurveName";
            this.gridColThirdCurve.Name = "gridColThirdCurve";
            this.gridColThirdCurve.Visible = true;
            this.gridColThirdCurve.VisibleIndex = 2;
            // 
            // repositoryItemCbxThirdCurve
            // 
            this.repositoryItemCbxThirdCurve.AutoHeight = false;
            this.repositoryItemCbxThirdCurve.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCbxThirdCurve.Name = "repositoryItemCbxThirdCurve";
            this.repositoryItemCbxThirdCurve.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemCbxThirdCurve.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemCbxThirdCurve_Closed);
            // 
            // gridColThirdVersion
            // 
            this.gridColThirdVersion.Caption = "版本号";
            this.gridColThirdVersion.ColumnEdit = this.repositoryItemCbxThirdVersion;
            this.gridColThirdVersion.FieldName = "Version";
            this.gridColThirdVersion.Name = "gridColThirdVersion";
            this.gridColThirdVersion.Visible = true;
            this.gridColThirdVersion.VisibleIndex = 3;
            // 
            // repositoryItemCbxThirdVersion
            // 
            this.repositoryItemCbxThirdVersion.AutoHeight = false;
            this.repositoryItemCbxThirdVersion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCbxThirdVersion.Name = "repositoryItemCbxThirdVersion";
            this.repositoryItemCbxThirdVersion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemCbxThirdVersion.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemCbxThirdVersion_Closed);
            // 
            // gridColThirdDelete
            // 
            this.gridColThirdDelete.Caption = "删除";
            this.gridColThirdDelete.ColumnEdit = this.repositoryItemBtnThirdDelete;
            this.gridColThirdDelete.Name = "gridColThirdDelete";
            this.gridColThirdDelete.Visible = true;
            this.gridColThirdDelete.VisibleIndex = 4;
            // 
            // repositoryItemBtnThirdDelete
            // 
            this.repositoryItemBtnThirdDelete.AutoHeight = false;
            this.repositoryItemBtnThirdDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemBtnThirdDelete.Name = "repositoryItemBtnThirdDelete";
            this.repositoryItemBtnThirdDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemBtnThirdDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemBtnThirdDelete_ButtonClick);
            // 
            // twOpenFiltrate
            // 
            this.twOpenFiltrate.Location = new System.Drawing.Point(503, 32);
            this.twOpenFiltrate.Name = "twOpenFiltrate";
            this.twOpenFiltrate.Properties.OffText = "不过滤";
            this.twOpenFiltrate.Properties.OnText = "过滤";
            this.twOpenFiltrate.Size = new System.Drawing.Size(136, 25);
            this.twOpenFiltrate.TabIndex = 13;
            this.twOpenFiltrate.Toggled += new System.EventHandler(this.twOpenFiltrate_Toggled);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(503, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "数据过滤";
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(11, 332);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(142, 93);
            this.groupControl1.TabIndex = 15;
            this.groupControl1.Text = "取值方式";
            // 
            // gridColumnWellCode
            // 
            this.gridColumnWellCode.Caption = "井编码";
            this.gridColumnWellCode.FieldName = "wellcode";
            this.gridColumnWellCode.Name = "gridColumnWellCode";
            this.gridColumnWellCode.OptionsColumn.AllowEdit = false;
            this.gridColumnWellCode.OptionsColumn.AllowFocus = false;
            this.gridColumnWellCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnWellCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnWellCode.OptionsColumn.AllowMove = false;
            this.gridColumnWellCode.OptionsColumn.AllowShowHide = false;
            this.gridColumnWellCode.OptionsColumn.AllowSize = false;
            this.gridColumnWellCode.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnWellCode.OptionsColumn.ReadOnly = true;
            this.gridColumnWellCode.OptionsEditForm.Caption = "井id";
            this.gridColumnWellCode.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnWellCode.Visible = false;
            this.gridColumnWellCode.VisibleIndex = 4;
            // 
            // CurveSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 476);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.twOpenFiltrate);
            this.Controls.Add(this.tabGroup);
            this.Controls.Add(this.checkEditFilter);
            this.Controls.Add(this.comboBoxEditCurve);
            this.Controls.Add(this.comboBoxEditTables);
            this.Controls.Add(this.btnBat);
            this.Controls.Add(this.listBoxControlWells);
            this.Controls.Add(this.gridControlSelect);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.checkEditMarFreq);
            this.Controls.Add(this.checkEditMid);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.checkEditAverage);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CurveSelectForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "曲线选择";
            this.Load += new System.EventHandler(this.CurveSelectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAverage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_tableName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_curve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox_version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlWells)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMarFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).EndInit();
            this.tabGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabCtrCurveParam)).EndInit();
            this.xtraTabCtrCurveParam.ResumeLayout(false);
            this.xtraTabPageFirstCurve.ResumeLayout(false);
            this.xtraTabPageFirstCurve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdFirstIsOnOtherFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twfIrstIsAndOtherFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFirstOtherValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFirstOtherSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFirstValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFirstSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFirstCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFirstCurveTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrFirstCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFirstCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxFirstCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxFirstCurveTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxFirstVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnFirstDelete)).EndInit();
            this.xtraTabPageSecondCurve.ResumeLayout(false);
            this.xtraTabPageSecondCurve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdSecondIsOnOtherFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twSecondIsAndOtherFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSecondOtherValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSecondOtherSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSecondValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSecondSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSecondCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSecondCurveTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twSecondType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrSecondCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSecondCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxSecondCurveTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxSecondCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxSecondVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnSecondDelete)).EndInit();
            this.xtraTabPageThirdCurve.ResumeLayout(false);
            this.xtraTabPageThirdCurve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdThirdIsOnOtherFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twThirdIsAndOhterFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditThirdOtherValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxThirdOtherSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditThirdValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxThirdSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxThirdCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxThirdCurveTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twThirdType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrThirdCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewThirdCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxThirdCurveTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxThirdCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCbxThirdVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnThirdDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twOpenFiltrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEditAverage;
        private DevExpress.XtraEditors.CheckEdit checkEditMid;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl gridControlSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWell;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurve;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlWells;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVersion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTables;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCurve;
        private DevExpress.XtraEditors.SimpleButton btnBat;
        private DevExpress.XtraEditors.CheckEdit checkEditFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboBox_tableName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboBox_curve;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboBox_version;
        private DevExpress.XtraEditors.CheckEdit checkEditMarFreq;
        private DevExpress.XtraEditors.GroupControl tabGroup;
        private DevExpress.XtraTab.XtraTabControl xtraTabCtrCurveParam;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFirstCurve;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSecondCurve;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageThirdCurve;
        private DevExpress.XtraEditors.ToggleSwitch twOpenFiltrate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ToggleSwitch twSecondType;
        private DevExpress.XtraGrid.GridControl gridCtrSecondCurve;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSecondCurve;
        private DevExpress.XtraEditors.ToggleSwitch twThirdType;
        private DevExpress.XtraGrid.GridControl gridCtrThirdCurve;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewThirdCurve;
        private DevExpress.XtraGrid.GridControl gridCtrFirstCurve;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFirstCurve;
        private DevExpress.XtraGrid.Columns.GridColumn gridColWellName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCurve;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCurveTable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColVersion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColSecondWellName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColSecondCurveTable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColSecondCurve;
        private DevExpress.XtraGrid.Columns.GridColumn gridColSecondVersion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColSecondDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColThirdWellName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColThirdCurveTable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColThirdCurve;
        private DevExpress.XtraGrid.Columns.GridColumn gridColThirdVersion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColThirdDelete;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cbxFirstCurve;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbxFirstCurveTable;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSecondCurve;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSecondCurveTable;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cbxThirdCurve;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cbxThirdCurveTable;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCbxFirstCurve;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCbxFirstCurveTable;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCbxFirstVersion;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBtnFirstDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCbxSecondCurveTable;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCbxSecondCurve;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCbxSecondVersion;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBtnSecondDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCbxThirdCurveTable;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCbxThirdCurve;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCbxThirdVersion;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBtnThirdDelete;
        private DevExpress.XtraEditors.SpinEdit spinEditFirstValue;
        private DevExpress.XtraEditors.ComboBoxEdit cbxFirstSign;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SpinEdit spinEditSecondValue;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSecondSign;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SpinEdit spinEditThirdValue;
        private DevExpress.XtraEditors.ComboBoxEdit cbxThirdSign;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SpinEdit spinEditThirdOtherValue;
        private DevExpress.XtraEditors.ComboBoxEdit cbxThirdOtherSign;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEditFirstOtherValue;
        private DevExpress.XtraEditors.ComboBoxEdit cbxFirstOtherSign;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit spinEditSecondOtherValue;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSecondOtherSign;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CheckEdit cdFirstIsOnOtherFilter;
        private DevExpress.XtraEditors.ToggleSwitch twfIrstIsAndOtherFilter;
        private DevExpress.XtraEditors.CheckEdit cdSecondIsOnOtherFilter;
        private DevExpress.XtraEditors.ToggleSwitch twSecondIsAndOtherFilter;
        private DevExpress.XtraEditors.CheckEdit cdThirdIsOnOtherFilter;
        private DevExpress.XtraEditors.ToggleSwitch twThirdIsAndOhterFilter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWellCode;
    }
}
