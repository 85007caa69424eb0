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
    /// Property panel of a polygon or a polyline (fault) of a surface map: its outline
    /// visibility, colour, line type and width (PolygonStyle).
    /// </summary>
    public class PolygonSettingUserControl : UserControl, ISettingControl
    {
        protected string strViewGuid = "";
        protected string strNodeGuid = "";
        /// <summary>
        /// The cache and apply type: PROPERTY_TYPE_POLYGON (159) or PROPERTY_TYPE_POLYLINE (160).
        /// </summary>
        protected int nPropType = (int)PropertyType.PROPERTY_TYPE_POLYGON;
        protected PolygonStyle polygonStyle = null;
        private RefreshApplyHandler elementPropertyOper = null;

        private TableLayoutPanel table;
        private CheckEdit lineVisibleCheckEdit;
        private ComboBoxEdit lineColorComboBoxEdit;
        private ComboBoxEdit lineTypeComboBoxEdit;
        private ComboBoxEdit lineWidthComboBoxEdit;

        /// <param name="strWindowGuid">the window (view) guid</param>
        /// <param name="strNodeGuid">the polygon or polyline guid</param>
        /// <param name="nTypeID">the selected element's type id; 160 means a polyline, anything
        /// else a polygon, unless the window cache already holds this element as one of the two</param>
        /// <param name="elementPropertyOper">the window's apply handler</param>
        public PolygonSettingUserControl(string strWindowGuid, string strNodeGuid, int nTypeID, RefreshApplyHandler elementPropertyOper)
        {
            InitializeComponent();
            this.strViewGuid = strWindowGuid;
            this.strNodeGuid = strNodeGuid;
            this.nPropType = (nTypeID == (int)PropertyType.PROPERTY_TYPE_POLYLINE) ?
                (int)PropertyType.PROPERTY_TYPE_POLYLINE : (int)PropertyType.PROPERTY_TYPE_POLYGON;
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
            this.lineVisibleCheckEdit = new CheckEdit();
            this.lineColorComboBoxEdit = StylePanelHelper.NewNameCombo();
            this.lineTypeComboBoxEdit = StylePanelHelper.NewNameCombo();
            this.lineWidthComboBoxEdit = StylePanelHelper.NewNumberCombo(StylePanelHelper.Range(10));

            this.SuspendLayout();
            this.table.SuspendLayout();

            this.lineVisibleCheckEdit.Name = "lineVisibleCheckEdit";
            this.lineVisibleCheckEdit.Properties.Caption = "显示边界线";
            this.lineVisibleCheckEdit.CheckedChanged += new EventHandler(this.lineVisibleCheckEdit_CheckedChanged);
            this.lineColorComboBoxEdit.Name = "lineColorComboBoxEdit";
            this.lineTypeComboBoxEdit.Name = "lineTypeComboBoxEdit";
            this.lineWidthComboBoxEdit.Name = "lineWidthComboBoxEdit";

            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewTitle("线设置"), null);
            StylePanelHelper.AddRow(this.table, this.lineVisibleCheckEdit, null);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("颜色"), this.lineColorComboBoxEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("线型"), this.lineTypeComboBoxEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("线宽"), this.lineWidthComboBoxEdit);

            this.Controls.Add(this.table);
            this.Name = "PolygonSettingUserControl";
            this.Size = new System.Drawing.Size(320, 200);
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>Fills the lists, then shows the style defaults.</summary>
        protected bool InitControl()
        {
            this.lineColorComboBoxEdit.Properties.Items.Clear();
            this.lineColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_NODE_COLOR));
            this.lineColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.WHITE_COLOR));
            this.lineColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.BLACK_COLOR));

            this.lineTypeComboBoxEdit.Properties.Items.Clear();
            this.lineTypeComboBoxEdit.Properties.Items.Add(StyleLineDefine.getLineNameByType(StyleLineType.SINGLE_TYPE));
            this.lineTypeComboBoxEdit.Properties.Items.Add(StyleLineDefine.getLineNameByType(StyleLineType.DASH_TYPE));

            ShowStyle(new PolygonStyle());
            return true;
        }

        /// <summary>
        /// Loads the cached style of this element in this window (or a fresh default one) into
        /// the controls. Returns false and keeps the defaults when either guid is empty.
        /// </summary>
        public bool InitControlsData()
        {
            if (string.IsNullOrEmpty(this.strViewGuid) || string.IsNullOrEmpty(this.strNodeGuid))
            {
                return false;
            }

            BaseElementProperty baseProp = BaseWindowsPropertyCache.getBaseElementProp(this.strViewGuid, this.strNodeGuid, this.nPropType);
            // An element already cached as a polygon or a polyline keeps the type it was cached
            // with.
            if (baseProp != null &&
                (baseProp.objPropAttr.objType == (int)PropertyType.PROPERTY_TYPE_POLYGON ||
                 baseProp.objPropAttr.objType == (int)PropertyType.PROPERTY_TYPE_POLYLINE))
            {
                this.nPropType = baseProp.objPropAttr.objType;
            }
            polygonStyle = (baseProp == null) ? null : baseProp.objProp as PolygonStyle;
            if (polygonStyle == null)
            {
                polygonStyle = new PolygonStyle();
                polygonStyle.strPolygonGuid = this.strNodeGuid;
            }

            ShowStyle(polygonStyle);
            return true;
        }

        private void ShowStyle(PolygonStyle style)
        {
            this.lineVisibleCheckEdit.Checked = style.bIsVisibleLine;
            StylePanelHelper.SelectName(this.lineColorComboBoxEdit, StyleColorDefine.getColorNameByType(style.colorType));
            StylePanelHelper.SelectName(this.lineTypeComboBoxEdit, StyleLineDefine.getLineNameByType(style.lineType));
            StylePanelHelper.ShowNumber(this.lineWidthComboBoxEdit, StylePanelHelper.FormatFloat(style.fLineWidth));
            UpdateEnabled();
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
        /// window cache under the element guid and applies it.
        /// </summary>
        public bool ApplySettingHandler()
        {
            if (this.elementPropertyOper == null || this.polygonStyle == null)
            {
                return false;
            }

            getCurPolygonStyle();
            BaseElementProperty elementProp = new BaseElementProperty(this.strNodeGuid, "", this.nPropType, false, polygonStyle);
            BaseWindowsPropertyCache.updateElementPropertyCache(this.strViewGuid, elementProp);
            this.elementPropertyOper.applyPropData(elementProp);
            return true;
        }

        /// <summary>Copies the controls into polygonStyle in place.</summary>
        protected bool getCurPolygonStyle()
        {
            polygonStyle.strPolygonGuid = this.strNodeGuid;
            polygonStyle.bIsVisibleLine = this.lineVisibleCheckEdit.Checked;
            polygonStyle.colorType = StyleColorDefine.getColorTypyByName(StylePanelHelper.GetName(this.lineColorComboBoxEdit));
            polygonStyle.lineType = StyleLineDefine.getLineTypyByName(StylePanelHelper.GetName(this.lineTypeComboBoxEdit));
            polygonStyle.fLineWidth = StylePanelHelper.ParseFloat(this.lineWidthComboBoxEdit.Text, polygonStyle.fLineWidth);
            return true;
        }

        private void UpdateEnabled()
        {
            bool bVisible = this.lineVisibleCheckEdit.Checked;
            this.lineColorComboBoxEdit.Enabled = bVisible;
            this.lineTypeComboBoxEdit.Enabled = bVisible;
            this.lineWidthComboBoxEdit.Enabled = bVisible;
        }

        private void lineVisibleCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }
    }
}
