/*
 * Builds the contour property panel for one surface in one window, and moves a LevelStyle between
 * the window property cache and the panel's editors. The constructor lays out the editors, fills
 * the colour and line type lists and shows a default LevelStyle. It then loads the cached style
 * for the view and node guids and shows the surface's data range, which it reads from the project.
 * ApplySetting copies the editors back into that same LevelStyle object, writes it into the view's
 * cache and passes it to the RefreshApplyHandler. The levelStyle field links loading and applying:
 * applying does nothing until InitControlsData has set it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SurfaceForm.ElementPropertyCache;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.Property;
using TGS.ModuleInterface.Window;
using TGSProjectManage;

namespace SurfaceForm.Dialog.UserDefinePanelControl
{
    /// <summary>
    /// Property panel of a surface (contour map) of a surface map: its contour lines (visibility,
    /// colour, line type, width, min / max / step, bold line interval) and their value marks
    /// (LevelStyle).
    /// </summary>
    public class SurfaceSettingUserControl : UserControl, ISettingControl
    {
        /// <summary>
        /// Together with strNodeGuid, this is the key for the cache lookup and the cache update; if
        /// either is empty, the panel keeps its default values and cannot apply.
        /// </summary>
        protected string strViewGuid = "";
        protected string strNodeGuid = "";

        private TGSProject project = null;
        /// <summary>
        /// Stays null when a guid is empty, and ApplySettingHandler then returns false. Otherwise
        /// it is the same object that gets edited in place and stored back into the cache.
        /// </summary>
        protected LevelStyle levelStyle = null;
        private RefreshApplyHandler elementPropertyOper = null;

        private TableLayoutPanel table;
        private LabelControl rangeLabelControl;
        private CheckEdit lineVisibleCheckEdit;
        private ComboBoxEdit lineColorComboBoxEdit;
        private ComboBoxEdit lineTypeComboBoxEdit;
        private ComboBoxEdit lineWidthComboBoxEdit;
        private CheckEdit useMinCheckEdit;
        private TextEdit minTextEdit;
        private CheckEdit useMaxCheckEdit;
        private TextEdit maxTextEdit;
        private TextEdit stepTextEdit;
        private TextEdit blodTextEdit;
        private CheckEdit markVisibleCheckEdit;
        private CheckEdit markOnBlodCheckEdit;
        private ComboBoxEdit markFontComboBoxEdit;
        private TextEdit markPrecisionTextEdit;
        private TextEdit markStartTextEdit;
        private TextEdit markIntervalTextEdit;

        /// <param name="strWindowGuid">the window (view) guid</param>
        /// <param name="strNodeGuid">the surface guid</param>
        /// <param name="project">the project, read for the surface's value range</param>
        /// <param name="elementPropertyOper">the window's apply handler</param>
        public SurfaceSettingUserControl(string strWindowGuid, string strNodeGuid, TGSProject project, RefreshApplyHandler elementPropertyOper)
        {
            // The editors must exist before InitControl fills their lists. The guids must be
            // stored before InitControlsData reads them, so this call order matters.
            InitializeComponent();
            this.strViewGuid = strWindowGuid;
            this.strNodeGuid = strNodeGuid;
            this.project = project;
            this.elementPropertyOper = elementPropertyOper;
            InitControl();
            InitControlsData();
        }

        /// <summary>
        /// Hands the panel itself to the host, so the host can place it.
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        private void InitializeComponent()
        {
            this.table = StylePanelHelper.NewTable();
            this.rangeLabelControl = new LabelControl();
            this.lineVisibleCheckEdit = new CheckEdit();
            this.lineColorComboBoxEdit = StylePanelHelper.NewNameCombo();
            this.lineTypeComboBoxEdit = StylePanelHelper.NewNameCombo();
            this.lineWidthComboBoxEdit = StylePanelHelper.NewNumberCombo(StylePanelHelper.Range(10));
            this.useMinCheckEdit = new CheckEdit();
            this.minTextEdit = new TextEdit();
            this.useMaxCheckEdit = new CheckEdit();
            this.maxTextEdit = new TextEdit();
            this.stepTextEdit = new TextEdit();
            this.blodTextEdit = new TextEdit();
            this.markVisibleCheckEdit = new CheckEdit();
            this.markOnBlodCheckEdit = new CheckEdit();
            this.markFontComboBoxEdit = StylePanelHelper.NewNumberCombo(
                "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "12", "15", "20");
            this.markPrecisionTextEdit = new TextEdit();
            this.markStartTextEdit = new TextEdit();
            this.markIntervalTextEdit = new TextEdit();

            this.SuspendLayout();
            this.table.SuspendLayout();

            this.rangeLabelControl.Name = "rangeLabelControl";
            this.rangeLabelControl.Text = "";
            this.lineVisibleCheckEdit.Name = "lineVisibleCheckEdit";
            this.lineVisibleCheckEdit.Properties.Caption = "显示等值线";
            this.lineVisibleCheckEdit.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);
            this.lineColorComboBoxEdit.Name = "lineColorComboBoxEdit";
            this.lineTypeComboBoxEdit.Name = "lineTypeComboBoxEdit";
            this.lineWidthComboBoxEdit.Name = "lineWidthComboBoxEdit";
            this.useMinCheckEdit.Name = "useMinCheckEdit";
            this.useMinCheckEdit.Properties.Caption = "最小值";
            this.useMinCheckEdit.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);
            this.minTextEdit.Name = "minTextEdit";
            this.useMaxCheckEdit.Name = "useMaxCheckEdit";
            this.useMaxCheckEdit.Properties.Caption = "最大值";
            this.useMaxCheckEdit.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);
            this.maxTextEdit.Name = "maxTextEdit";
            this.stepTextEdit.Name = "stepTextEdit";
            this.blodTextEdit.Name = "blodTextEdit";
            this.markVisibleCheckEdit.Name = "markVisibleCheckEdit";
            this.markVisibleCheckEdit.Properties.Caption = "显示标注";
            this.markVisibleCheckEdit.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);
            this.markOnBlodCheckEdit.Name = "markOnBlodCheckEdit";
            this.markOnBlodCheckEdit.Properties.Caption = "仅在加粗线上标注";
            this.markFontComboBoxEdit.Name = "markFontComboBoxEdit";
            this.markPrecisionTextEdit.Name = "markPrecisionTextEdit";
            this.markStartTextEdit.Name = "markStartTextEdit";
            this.markIntervalTextEdit.Name = "markIntervalTextEdit";

            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewTitle("等值线设置"), null);
            StylePanelHelper.AddRow(this.table, this.rangeLabelControl, null);
            StylePanelHelper.AddRow(this.table, this.lineVisibleCheckEdit, null);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("颜色"), this.lineColorComboBoxEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("线型"), this.lineTypeComboBoxEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("线宽"), this.lineWidthComboBoxEdit);
            StylePanelHelper.AddRow(this.table, this.useMinCheckEdit, this.minTextEdit);
            StylePanelHelper.AddRow(this.table, this.useMaxCheckEdit, this.maxTextEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("间距"), this.stepTextEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("加粗间隔"), this.blodTextEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewTitle("标注设置"), null);
            StylePanelHelper.AddRow(this.table, this.markVisibleCheckEdit, null);
            StylePanelHelper.AddRow(this.table, this.markOnBlodCheckEdit, null);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("字体大小"), this.markFontComboBoxEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("小数位数"), this.markPrecisionTextEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("起始位置"), this.markStartTextEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("标注间距"), this.markIntervalTextEdit);

            this.Controls.Add(this.table);
            this.Name = "SurfaceSettingUserControl";
            this.Size = new System.Drawing.Size(320, 460);
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>Fills the lists, then shows the style defaults.</summary>
        protected bool InitControl()
        {
            // Clearing first keeps the list from holding duplicate entries if InitControl runs
            // again. ShowStyle later selects a colour by the names added here.
            this.lineColorComboBoxEdit.Properties.Items.Clear();
            this.lineColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_NODE_COLOR));
            this.lineColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.WHITE_COLOR));
            this.lineColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.BLACK_COLOR));

            this.lineTypeComboBoxEdit.Properties.Items.Clear();
            this.lineTypeComboBoxEdit.Properties.Items.Add(StyleLineDefine.getLineNameByType(StyleLineType.SINGLE_TYPE));
            this.lineTypeComboBoxEdit.Properties.Items.Add(StyleLineDefine.getLineNameByType(StyleLineType.DASH_TYPE));

            // Shows defaults, so the editors hold sensible values even when InitControlsData
            // returns early because a guid is empty.
            ShowStyle(new LevelStyle());
            return true;
        }

        /// <summary>
        /// Loads the cached style of this surface in this window (or a fresh default one) into
        /// the controls, and shows the surface's value range. Returns false and keeps the
        /// defaults when either guid is empty.
        /// </summary>
        public bool InitControlsData()
        {
            if (string.IsNullOrEmpty(this.strViewGuid) || string.IsNullOrEmpty(this.strNodeGuid))
            {
                return false;
            }

            // A missing cache entry and an objProp of another type both end up as null here, and
            // both lead to a fresh default style.
            BaseElementProperty baseProp = BaseWindowsPropertyCache.getBaseElementProp(this.strViewGuid, this.strNodeGuid, (int)PropertyType.PROPERTY_TYPE_SURFACE);
            levelStyle = (baseProp == null) ? null : baseProp.objProp as LevelStyle;
            if (levelStyle == null)
            {
                levelStyle = new LevelStyle();
                // A new style is tagged with the surface guid before it is shown; getCurLevelStyle
                // sets the same guid again on apply.
                levelStyle.strLevelGuid = this.strNodeGuid;
            }

            ShowStyle(levelStyle);
            ShowSurfaceRange();
            return true;
        }

        private void ShowStyle(LevelStyle style)
        {
            // Setting a check box may fire checkEdit_CheckedChanged partway through. The
            // UpdateEnabled call at the end makes the enabled state match even when no check box
            // value changed.
            this.lineVisibleCheckEdit.Checked = style.bCounterLineVisible;
            StylePanelHelper.SelectName(this.lineColorComboBoxEdit, StyleColorDefine.getColorNameByType(style.counterLineColor));
            StylePanelHelper.SelectName(this.lineTypeComboBoxEdit, StyleLineDefine.getLineNameByType(style.counterLineType));
            StylePanelHelper.ShowNumber(this.lineWidthComboBoxEdit, StylePanelHelper.FormatFloat(style.fCounterLineWidth));
            this.useMinCheckEdit.Checked = style.bIsUseMin;
            this.minTextEdit.Text = StylePanelHelper.FormatFloat(style.fMinValue);
            this.useMaxCheckEdit.Checked = style.bIsUseMax;
            this.maxTextEdit.Text = StylePanelHelper.FormatFloat(style.fMaxValue);
            this.stepTextEdit.Text = StylePanelHelper.FormatFloat(style.fStep);
            // Integers are written with the invariant culture, so the text holds plain digits with
            // no group separators.
            this.blodTextEdit.Text = style.nFlexBlod.ToString(System.Globalization.CultureInfo.InvariantCulture);

            this.markVisibleCheckEdit.Checked = style.bMarkVisible;
            this.markOnBlodCheckEdit.Checked = style.bIsVisibleOnBlod;
            StylePanelHelper.ShowNumber(this.markFontComboBoxEdit, StylePanelHelper.FormatFloat(style.fMarkFtSize));
            this.markPrecisionTextEdit.Text = style.nMarkPrecision.ToString(System.Globalization.CultureInfo.InvariantCulture);
            this.markStartTextEdit.Text = StylePanelHelper.FormatFloat(style.fMarkStartPos);
            this.markIntervalTextEdit.Text = StylePanelHelper.FormatFloat(style.fMarkInterval);
            UpdateEnabled();
        }

        /// <summary>
        /// Shows the surface's data range above the contour values, to help choose them; nothing
        /// is shown when the project or the surface node is not found.
        /// </summary>
        private void ShowSurfaceRange()
        {
            // The label is cleared first, so a failed lookup leaves it empty instead of showing a
            // stale range.
            this.rangeLabelControl.Text = "";
            // A project with an empty path is treated like a missing project.
            if (this.project == null || string.IsNullOrEmpty(this.project.getProjectPath()))
            {
                return;
            }

            // The range comes from the project's node property, not from the style. The as-cast
            // gives null when the node's property is not a SurfaceProperty.
            SurfaceProperty surfaceProp = PublicInterface.getNodePropertyInfoByGuid(this.project, this.strNodeGuid, PropertyType.PROPERTY_TYPE_SURFACE) as SurfaceProperty;
            if (surfaceProp == null)
            {
                return;
            }

            this.rangeLabelControl.Text = "数据范围: " + StylePanelHelper.FormatDouble(surfaceProp.MinValue) +
                " ~ " + StylePanelHelper.FormatDouble(surfaceProp.MaxValue);
        }

        /// <summary>
        /// Outside modifications are ignored by this panel.
        /// </summary>
        public void Modify(IList<ModifyParam> modifyDatas)
        { }

        public void ApplySetting()
        {
            // The bool result is dropped, so a caller of ApplySetting cannot tell that an apply
            // was skipped.
            ApplySettingHandler();
        }

        /// <summary>
        /// Returns false, changing neither the cache nor the map, when there is no apply handler
        /// or no style was loaded. Otherwise copies the controls into the style, stores it in the
        /// window cache under the surface guid (type 52) and applies it.
        /// </summary>
        public bool ApplySettingHandler()
        {
            if (this.elementPropertyOper == null || this.levelStyle == null)
            {
                return false;
            }

            // Writes into the same LevelStyle object that was read from the cache, so the cached
            // entry changes even before the update call below.
            getCurLevelStyle();
            BaseElementProperty elementProp = new BaseElementProperty(this.strNodeGuid, "", (int)PropertyType.PROPERTY_TYPE_SURFACE, false, levelStyle);
            // The cache is updated before applying, so a panel reopened for this window and
            // surface shows the values just applied.
            BaseWindowsPropertyCache.updateElementPropertyCache(this.strViewGuid, elementProp);
            this.elementPropertyOper.applyPropData(elementProp);
            return true;
        }

        /// <summary>
        /// Copies the controls into levelStyle in place. A number that does not read keeps the
        /// style's previous value; the colour template and the pending contour creation flag are
        /// not on this panel and stay as they are.
        /// </summary>
        protected bool getCurLevelStyle()
        {
            levelStyle.strLevelGuid = this.strNodeGuid;

            levelStyle.bCounterLineVisible = this.lineVisibleCheckEdit.Checked;
            // The selected colour name is mapped back to its type, reversing the name lookup that
            // ShowStyle does.
            levelStyle.counterLineColor = StyleColorDefine.getColorTypyByName(StylePanelHelper.GetName(this.lineColorComboBoxEdit));
            levelStyle.counterLineType = StyleLineDefine.getLineTypyByName(StylePanelHelper.GetName(this.lineTypeComboBoxEdit));
            // For example, if the width text is "abc" and the style width was 2, the width stays
            // 2; the text "3" gives 3.
            levelStyle.fCounterLineWidth = StylePanelHelper.ParseFloat(this.lineWidthComboBoxEdit.Text, levelStyle.fCounterLineWidth);
            // The check box and the value are stored separately. The min text is read even while
            // its editor is disabled, so a value typed earlier is kept.
            levelStyle.bIsUseMin = this.useMinCheckEdit.Checked;
            levelStyle.fMinValue = StylePanelHelper.ParseFloat(this.minTextEdit.Text, levelStyle.fMinValue);
            levelStyle.bIsUseMax = this.useMaxCheckEdit.Checked;
            levelStyle.fMaxValue = StylePanelHelper.ParseFloat(this.maxTextEdit.Text, levelStyle.fMaxValue);
            levelStyle.fStep = StylePanelHelper.ParseFloat(this.stepTextEdit.Text, levelStyle.fStep);
            levelStyle.nFlexBlod = StylePanelHelper.ParseInt(this.blodTextEdit.Text, levelStyle.nFlexBlod);

            levelStyle.bMarkVisible = this.markVisibleCheckEdit.Checked;
            levelStyle.bIsVisibleOnBlod = this.markOnBlodCheckEdit.Checked;
            levelStyle.fMarkFtSize = StylePanelHelper.ParseFloat(this.markFontComboBoxEdit.Text, levelStyle.fMarkFtSize);
            levelStyle.nMarkPrecision = StylePanelHelper.ParseInt(this.markPrecisionTextEdit.Text, levelStyle.nMarkPrecision);
            levelStyle.fMarkStartPos = StylePanelHelper.ParseFloat(this.markStartTextEdit.Text, levelStyle.fMarkStartPos);
            levelStyle.fMarkInterval = StylePanelHelper.ParseFloat(this.markIntervalTextEdit.Text, levelStyle.fMarkInterval);
            return true;
        }

        /// <summary>
        /// The line editors follow the contour check box, the min and max boxes also their own
        /// check box, and the mark editors the mark check box.
        /// </summary>
        private void UpdateEnabled()
        {
            // Only colour, type and width follow the contour check box. The min and max editors
            // follow their own check boxes, and the step and bold interval editors are always
            // enabled.
            bool bLine = this.lineVisibleCheckEdit.Checked;
            this.lineColorComboBoxEdit.Enabled = bLine;
            this.lineTypeComboBoxEdit.Enabled = bLine;
            this.lineWidthComboBoxEdit.Enabled = bLine;
            this.minTextEdit.Enabled = this.useMinCheckEdit.Checked;
            this.maxTextEdit.Enabled = this.useMaxCheckEdit.Checked;

            bool bMark = this.markVisibleCheckEdit.Checked;
            // The mark editors, including the bold-only option, are enabled only while marks are
            // shown.
            this.markOnBlodCheckEdit.Enabled = bMark;
            this.markFontComboBoxEdit.Enabled = bMark;
            this.markPrecisionTextEdit.Enabled = bMark;
            this.markStartTextEdit.Enabled = bMark;
            this.markIntervalTextEdit.Enabled = bMark;
        }

        /// <summary>
        /// Four check boxes share this handler, and each change recomputes the enabled state of
        /// every dependent editor.
        /// </summary>
        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }
    }
}
