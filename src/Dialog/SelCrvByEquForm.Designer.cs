using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace SurfaceForm.Dialog
{
    partial class SelCrvByEquForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSure = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlVersion = new DevExpress.XtraGrid.GridControl();
            this.gridViewVersion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColVersionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColVersionCurveTable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColVersionCurveName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColVersionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl = new DevExpress.XtraEditors.SplitterControl();
            this.groupCtrlBaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.swROrW = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelCurveName = new DevExpress.XtraEditors.LabelControl();
            this.panelMid = new DevExpress.XtraEditors.PanelControl();
            this.gridCtrlDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColWellName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColRMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColWMin = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCtrlBaseInfo)).BeginInit();
            this.groupCtrlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.swROrW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnSure);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(10, 496);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(748, 36);
            this.panelBottom.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(638, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 34);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(530, 1);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(79, 34);
            this.btnSure.TabIndex = 0;
            this.btnSure.Text = "选择(&S)";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // gridCtrlVersion
            // 
            this.gridCtrlVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridCtrlVersion.Location = new System.Drawing.Point(10, 10);
            this.gridCtrlVersion.MainView = this.gridViewVersion;
            this.gridCtrlVersion.Name = "gridCtrlVersion";
            this.gridCtrlVersion.Size = new System.Drawing.Size(431, 486);
            this.gridCtrlVersion.TabIndex = 1;
            this.gridCtrlVersion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVersion});
            // 
            // gridViewVersion
            // 
            this.gridViewVersion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColVersionName,
            this.gridColVersionCurveTable,
            this.gridColVersionCurveName,
            this.gridColVersionDate});
            this.gridViewVersion.GridControl = this.gridCtrlVersion;
            this.gridViewVersion.Name = "gridViewVersion";
            this.gridViewVersion.OptionsBehavior.Editable = false;
            this.gridViewVersion.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewVersion.OptionsCustomization.AllowFilter = false;
            this.gridViewVersion.OptionsCustomization.AllowGroup = false;
            this.gridViewVersion.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewVersion.OptionsFind.AlwaysVisible = true;
            this.gridViewVersion.OptionsFind.FindNullPrompt = "搜索信息...";
            this.gridViewVersion.OptionsFind.ShowClearButton = false;
            this.gridViewVersion.OptionsFind.ShowCloseButton = false;
            this.gridViewVersion.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVersion.OptionsView.ShowGroupPanel = false;
            this.gridViewVersion.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewVersion_FocusedRowChanged);
            // 
            // gridColVersionName
            // 
            this.gridColVersionName.Caption = "名称";
            this.gridColVersionName.FieldName = "Name";
            this.gridColVersionName.Name = "gridColVersionName";
            this.gridColVersionName.Visible = true;
            this.gridColVersionName.VisibleIndex = 0;

            // 
            // gridColVersionCurveTable
            // 
            this.gridColVersionCurveTable.Caption = "曲线表";
            this.gridColVersionCurveTable.FieldName = "CurveTable";
            this.gridColVersionCurveTable.Name = "gridColVersionCurveTable";
            this.gridColVersionCurveTable.Visible = true;
            this.gridColVersionCurveTable.VisibleIndex = 1;

            // 
            // gridColVersionCurveName
            // 
            this.gridColVersionCurveName.Caption = "曲线名";
            this.gridColVersionCurveName.FieldName = "CurveName";
            this.gridColVersionCurveName.Name = "gridColVersionCurveName";
            this.gridColVersionCurveName.Visible = true;
            this.gridColVersionCurveName.VisibleIndex = 2;

            // 
            // gridColVersionDate
            // 
            this.gridColVersionDate.Caption = "日期";
            this.gridColVersionDate.FieldName = "CalDateTime";
            this.gridColVersionDate.Name = "gridColVersionDate";
            this.gridColVersionDate.Visible = true;
            this.gridColVersionDate.VisibleIndex = 3;

            // 
            // splitterControl
            // 
            this.splitterControl.Location = new System.Drawing.Point(441, 10);
            this.splitterControl.Name = "splitterControl";
            this.splitterControl.Size = new System.Drawing.Size(5, 486);
            this.splitterControl.TabIndex = 2;
            this.splitterControl.TabStop = false;
            // 
            // groupCtrlBaseInfo
            // 
            this.groupCtrlBaseInfo.Controls.Add(this.swROrW);
            this.groupCtrlBaseInfo.Controls.Add(this.labelCurveName);
            this.groupCtrlBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupCtrlBaseInfo.Location = new System.Drawing.Point(446, 10);
            this.groupCtrlBaseInfo.Name = "groupCtrlBaseInfo";
            this.groupCtrlBaseInfo.Size = new System.Drawing.Size(312, 64);
            this.groupCtrlBaseInfo.TabIndex = 3;
            this.groupCtrlBaseInfo.Text = "基础信息";
            // 
            // swROrW
            // 
            this.swROrW.Location = new System.Drawing.Point(171, 29);
            this.swROrW.Name = "swROrW";
            this.swROrW.Properties.OffText = "R2值";
            this.swROrW.Properties.OnText = "R1值";
            this.swROrW.Size = new System.Drawing.Size(114, 25);
            this.swROrW.TabIndex = 1;
            this.swROrW.Toggled += new System.EventHandler(this.swROrW_Toggled);
            // 
            // labelCurveName
            // 
            this.labelCurveName.Location = new System.Drawing.Point(22, 34);
            this.labelCurveName.Name = "labelCurveName";
            this.labelCurveName.Size = new System.Drawing.Size(132, 14);
            this.labelCurveName.TabIndex = 0;
            this.labelCurveName.Text = "作为曲线值的代表字段：";
            // 
            // panelMid
            // 
            this.panelMid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMid.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMid.Location = new System.Drawing.Point(446, 74);
            this.panelMid.Name = "panelMid";
            this.panelMid.Size = new System.Drawing.Size(312, 10);
            this.panelMid.TabIndex = 4;
            // 
            // gridCtrlDetail
            // 
            this.gridCtrlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtrlDetail.Location = new System.Drawing.Point(446, 84);
            this.gridCtrlDetail.MainView = this.gridViewDetail;
            this.gridCtrlDetail.Name = "gridCtrlDetail";
            this.gridCtrlDetail.Size = new System.Drawing.Size(312, 412);
            this.gridCtrlDetail.TabIndex = 5;
            this.gridCtrlDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColWellName,
            this.gridColRMin,
            this.gridColWMin});
            this.gridViewDetail.GridControl = this.gridCtrlDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDetail.OptionsCustomization.AllowFilter = false;
            this.gridViewDetail.OptionsCustomization.AllowGroup = false;
            this.gridViewDetail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewDetail.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDetail.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridViewDetail.OptionsSelection.MultiSelect = true;
            this.gridViewDetail.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            // 
            // gridColWellName
            // 
            this.gridColWellName.Caption = "井名称";
            this.gridColWellName.FieldName = "WellName";
            this.gridColWellName.Name = "gridColWellName";
            this.gridColWellName.OptionsColumn.AllowEdit = false;
            this.gridColWellName.OptionsColumn.ReadOnly = true;
            this.gridColWellName.Visible = true;
            this.gridColWellName.VisibleIndex = 1;
            // 
            // gridColRMin
            // 
            this.gridColRMin.Caption = "R1值";
            this.gridColRMin.FieldName = "RMin";
            this.gridColRMin.Name = "gridColRMin";
            this.gridColRMin.Visible = true;
            this.gridColRMin.VisibleIndex = 2;
            // 
            // gridColWMin
            // 
            this.gridColWMin.Caption = "R2值";
            this.gridColWMin.FieldName = "RMax";
            this.gridColWMin.Name = "gridColWMin";
            this.gridColWMin.Visible = true;
            this.gridColWMin.VisibleIndex = 3;
            // 
            // SelCrvByEquForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 542);
            this.Controls.Add(this.gridCtrlDetail);
            this.Controls.Add(this.panelMid);
            this.Controls.Add(this.groupCtrlBaseInfo);
            this.Controls.Add(this.splitterControl);
            this.Controls.Add(this.gridCtrlVersion);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SelCrvByEquForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据选择";
            this.Load += new System.EventHandler(this.SelCrvByEquForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCtrlBaseInfo)).EndInit();
            this.groupCtrlBaseInfo.ResumeLayout(false);
            this.groupCtrlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.swROrW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelControl panelBottom;
        private SimpleButton btnCancel;
        private SimpleButton btnSure;
        private GridControl gridCtrlVersion;
        private GridView gridViewVersion;
        private SplitterControl splitterControl;
        private GroupControl groupCtrlBaseInfo;
        private GridColumn gridColVersionName;
        private GridColumn gridColVersionCurveTable;
        private GridColumn gridColVersionCurveName;
        private GridColumn gridColVersionDate;
        private PanelControl panelMid;
        private GridControl gridCtrlDetail;
        private GridView gridViewDetail;
        private GridColumn gridColWellName;
        private GridColumn gridColRMin;
        private GridColumn gridColWMin;
        private ToggleSwitch swROrW;
        private LabelControl labelCurveName;
    }
}
