using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SurfaceForm.ElementPropertyCache;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.Window;

namespace SurfaceForm.Dialog.UserDefinePanelControl
{
    /// <summary>
    /// Property panel of point data (a point cloud) of a surface map: its symbol (type, size,
    /// colour) and the Z range and step of its colour bar (PointCloudStyle).
    /// </summary>
    public class PointCloudUserControl : UserControl, ISettingControl
    {
        protected string strViewGuid = "";
        protected string strNodeGuid = "";
        protected PointCloudStyle pointCloudStyle = null;
        private RefreshApplyHandler elementPropertyOper = null;

        private TableLayoutPanel table;
        private ComboBoxEdit symbolTypeComboBoxEdit;
        private ComboBoxEdit symbolSizeComboBoxEdit;
        private ComboBoxEdit symbolColorComboBoxEdit;
        private TextEdit zMinTextEdit;
        private TextEdit zMaxTextEdit;
        private TextEdit zStepTextEdit;

        /// <param name="strWindowGuid">the window (view) guid</param>
        /// <param name="strNodeGuid">the point data guid</param>
        /// <param name="elementPropertyOper">the window's apply handler</param>
        public PointCloudUserControl(string strWindowGuid, string strNodeGuid, RefreshApplyHandler elementPropertyOper)
        {
            InitializeComponent();
            this.strViewGuid = strWindowGuid;
            this.strNodeGuid = strNodeGuid;
            this.elementPropertyOper = elementPropertyOper;
            InitControl();
            InitControlsData();
        }

        public Control Control
        {
            get { return this; }
        }

        private void InitializeComponent()
        {
            this.table = StylePanelHelper.NewTable();
            this.symbolTypeComboBoxEdit = StylePanelHelper.NewNameCombo();
            this.symbolSizeComboBoxEdit = StylePanelHelper.NewNumberCombo(StylePanelHelper.Range(10));
            this.symbolColorComboBoxEdit = StylePanelHelper.NewNameCombo();
            this.zMinTextEdit = new TextEdit();
            this.zMaxTextEdit = new TextEdit();
            this.zStepTextEdit = new TextEdit();

            this.SuspendLayout();
            this.table.SuspendLayout();

            this.symbolTypeComboBoxEdit.Name = "symbolTypeComboBoxEdit";
            this.symbolSizeComboBoxEdit.Name = "symbolSizeComboBoxEdit";
            this.symbolColorComboBoxEdit.Name = "symbolColorComboBoxEdit";
            this.zMinTextEdit.Name = "zMinTextEdit";
            this.zMaxTextEdit.Name = "zMaxTextEdit";
            this.zStepTextEdit.Name = "zStepTextEdit";

            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewTitle("符号设置"), null);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("符号"), this.symbolTypeComboBoxEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("大小"), this.symbolSizeComboBoxEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("颜色"), this.symbolColorComboBoxEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewTitle("色标设置 (都为0时自动)"), null);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("最小值"), this.zMinTextEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("最大值"), this.zMaxTextEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("间距"), this.zStepTextEdit);

            this.Controls.Add(this.table);
            this.Name = "PointCloudUserControl";
            this.Size = new System.Drawing.Size(320, 260);
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>Fills the lists, then shows the style defaults.</summary>
        protected bool InitControl()
        {
            this.symbolTypeComboBoxEdit.Properties.Items.Clear();
            this.symbolTypeComboBoxEdit.Properties.Items.Add(StyleSymbolDefine.getSymbolNameByType(StyleSymbolType.AS_CIRCLE_TYPE));
            this.symbolTypeComboBoxEdit.Properties.Items.Add(StyleSymbolDefine.getSymbolNameByType(StyleSymbolType.AS_SQUARE_TYPE));

            this.symbolColorComboBoxEdit.Properties.Items.Clear();
            this.symbolColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_DEPTHZ_COLOR));
            this.symbolColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_NODE_COLOR));
            this.symbolColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.WHITE_COLOR));
            this.symbolColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.BLACK_COLOR));

            ShowStyle(new PointCloudStyle());
            return true;
        }

        /// <summary>
        /// Loads the cached style of this point data in this window (or a fresh default one) into
        /// the controls. Returns false and keeps the defaults when either guid is empty.
        /// </summary>
        public bool InitControlsData()
        {
            if (string.IsNullOrEmpty(this.strViewGuid) || string.IsNullOrEmpty(this.strNodeGuid))
            {
                return false;
            }

            BaseElementProperty baseProp = BaseWindowsPropertyCache.getBaseElementProp(this.strViewGuid, this.strNodeGuid, (int)PropertyType.PROPERTY_TYPE_POINTDATA);
            pointCloudStyle = (baseProp == null) ? null : baseProp.objProp as PointCloudStyle;
            if (pointCloudStyle == null)
            {
                pointCloudStyle = new PointCloudStyle();
                pointCloudStyle.strObjGuid = this.strNodeGuid;
            }

            ShowStyle(pointCloudStyle);
            return true;
        }

        private void ShowStyle(PointCloudStyle style)
        {
            StylePanelHelper.SelectName(this.symbolTypeComboBoxEdit, StyleSymbolDefine.getSymbolNameByType(style.symbolType));
            StylePanelHelper.ShowNumber(this.symbolSizeComboBoxEdit, StylePanelHelper.FormatFloat(style.fSymbolSz));
            StylePanelHelper.SelectName(this.symbolColorComboBoxEdit, StyleColorDefine.getColorNameByType(style.symbolColor));
            this.zMinTextEdit.Text = StylePanelHelper.FormatDouble(style.dZMinValue);
            this.zMaxTextEdit.Text = StylePanelHelper.FormatDouble(style.dZMaxValue);
            this.zStepTextEdit.Text = StylePanelHelper.FormatDouble(style.dZStepValue);
        }

        public void Modify(IList<ModifyParam> modifyDatas)
        { }

        public void ApplySetting()
        {
            ApplySettingHandler();
        }

        /// <summary>
        /// Returns false, changing neither the cache nor the map, when there is no apply handler
        /// or no style was loaded. Otherwise copies the controls into the style, stores it in the
        /// window cache under the point data guid (type 161) and applies it.
        /// </summary>
        public bool ApplySettingHandler()
        {
            if (this.elementPropertyOper == null || this.pointCloudStyle == null)
            {
                return false;
            }

            getCurPointCloudStyle();
            BaseElementProperty elementProp = new BaseElementProperty(this.strNodeGuid, "", (int)PropertyType.PROPERTY_TYPE_POINTDATA, false, pointCloudStyle);
            BaseWindowsPropertyCache.updateElementPropertyCache(this.strViewGuid, elementProp);
            this.elementPropertyOper.applyPropData(elementProp);
            return true;
        }

        /// <summary>
        /// Copies the controls into pointCloudStyle in place; a number that does not read keeps
        /// the style's previous value, and the colour template (not on this panel) stays as it is.
        /// </summary>
        protected bool getCurPointCloudStyle()
        {
            pointCloudStyle.strObjGuid = this.strNodeGuid;
            pointCloudStyle.symbolType = StyleSymbolDefine.getSymbolTypeByName(StylePanelHelper.GetName(this.symbolTypeComboBoxEdit));
            pointCloudStyle.fSymbolSz = StylePanelHelper.ParseFloat(this.symbolSizeComboBoxEdit.Text, pointCloudStyle.fSymbolSz);
            pointCloudStyle.symbolColor = StyleColorDefine.getColorTypyByName(StylePanelHelper.GetName(this.symbolColorComboBoxEdit));
            pointCloudStyle.dZMinValue = StylePanelHelper.ParseDouble(this.zMinTextEdit.Text, pointCloudStyle.dZMinValue);
            pointCloudStyle.dZMaxValue = StylePanelHelper.ParseDouble(this.zMaxTextEdit.Text, pointCloudStyle.dZMaxValue);
            pointCloudStyle.dZStepValue = StylePanelHelper.ParseDouble(this.zStepTextEdit.Text, pointCloudStyle.dZStepValue);
            return true;
        }
    }
}
