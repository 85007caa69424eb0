/*
 * Builds the property panel for one well mark folder in one window, and moves a
 * WellMarkFloderStyle between the window property cache and the panel's editors. The constructor
 * lays out the editors, fills the two colour lists and shows a default style. It then loads the
 * cached style, keyed by the view guid, the node guid and the mark folder property type.
 * ApplySetting writes the editors back into that same style object, stores it in the cache and
 * passes it to the RefreshApplyHandler. The markFloderStyle field stays null when a guid is empty,
 * and applying then does nothing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SurfaceForm.ElementPropertyCache;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.Window;

namespace SurfaceForm.Dialog.UserDefinePanelControl
{
    /// <summary>
    /// Property panel of a well mark folder of a surface map: the symbol of its marks (colour,
    /// size), their labels (visibility, colour, font size, number shown) and the lock of the
    /// mark items (WellMarkFloderStyle).
    /// </summary>
    public class WellMarkFloderUserControl : UserControl, ISettingControl
    {
        /// <summary>
        /// Together with strNodeGuid, this is the key for the cache lookup and the update; if
        /// either is empty, the panel stays on its defaults.
        /// </summary>
        protected string strViewGuid = "";
        protected string strNodeGuid = "";
        /// <summary>
        /// The object that is edited in place on apply and then written back to the cache; while it
        /// is null, applying is refused.
        /// </summary>
        protected WellMarkFloderStyle markFloderStyle = null;
        private RefreshApplyHandler elementPropertyOper = null;

        private TableLayoutPanel table;
        private ComboBoxEdit symbolColorComboBoxEdit;
        private ComboBoxEdit symbolSizeComboBoxEdit;
        private CheckEdit labelVisibleCheckEdit;
        private ComboBoxEdit labelColorComboBoxEdit;
        private ComboBoxEdit labelFontComboBoxEdit;
        private TextEdit labelNumTextEdit;
        private CheckEdit lockMarkItemCheckEdit;

        /// <param name="strWindowGuid">the window (view) guid</param>
        /// <param name="strNodeGuid">the mark folder guid</param>
        /// <param name="elementPropertyOper">the window's apply handler</param>
        public WellMarkFloderUserControl(string strWindowGuid, string strNodeGuid, RefreshApplyHandler elementPropertyOper)
        {
            // Editors are created before InitControl fills their lists, and the guids are stored
            // before InitControlsData reads them.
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
            this.symbolColorComboBoxEdit = StylePanelHelper.NewNameCombo();
            this.symbolSizeComboBoxEdit = StylePanelHelper.NewNumberCombo(StylePanelHelper.Range(10));
            this.labelVisibleCheckEdit = new CheckEdit();
            this.labelColorComboBoxEdit = StylePanelHelper.NewNameCombo();
            this.labelFontComboBoxEdit = StylePanelHelper.NewNumberCombo(
                "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "12", "15", "20");
            this.labelNumTextEdit = new TextEdit();
            this.lockMarkItemCheckEdit = new CheckEdit();

            this.SuspendLayout();
            this.table.SuspendLayout();

            this.symbolColorComboBoxEdit.Name = "symbolColorComboBoxEdit";
            this.symbolSizeComboBoxEdit.Name = "symbolSizeComboBoxEdit";
            this.labelVisibleCheckEdit.Name = "labelVisibleCheckEdit";
            this.labelVisibleCheckEdit.Properties.Caption = "显示标注";
            this.labelVisibleCheckEdit.CheckedChanged += new EventHandler(this.labelVisibleCheckEdit_CheckedChanged);
            this.labelColorComboBoxEdit.Name = "labelColorComboBoxEdit";
            this.labelFontComboBoxEdit.Name = "labelFontComboBoxEdit";
            this.labelNumTextEdit.Name = "labelNumTextEdit";
            this.lockMarkItemCheckEdit.Name = "lockMarkItemCheckEdit";
            this.lockMarkItemCheckEdit.Properties.Caption = "锁定井标识";

            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewTitle("符号设置"), null);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("颜色"), this.symbolColorComboBoxEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("大小"), this.symbolSizeComboBoxEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewTitle("标注设置"), null);
            StylePanelHelper.AddRow(this.table, this.labelVisibleCheckEdit, null);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("颜色"), this.labelColorComboBoxEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("字体大小"), this.labelFontComboBoxEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewCaption("显示数量"), this.labelNumTextEdit);
            StylePanelHelper.AddRow(this.table, StylePanelHelper.NewTitle("其他"), null);
            StylePanelHelper.AddRow(this.table, this.lockMarkItemCheckEdit, null);

            this.Controls.Add(this.table);
            this.Name = "WellMarkFloderUserControl";
            this.Size = new System.Drawing.Size(320, 300);
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>Fills the lists, then shows the style defaults.</summary>
        protected bool InitControl()
        {
            // Clearing first avoids duplicate entries on a second call. The symbol list offers the
            // well colour, while the label list below offers the symbol colour in its place.
            this.symbolColorComboBoxEdit.Properties.Items.Clear();
            this.symbolColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_MARKITEM_COLOR));
            this.symbolColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_MARKFLODER_TEMP_COLOR));
            this.symbolColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_WELL_COLOR));
            this.symbolColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.WHITE_COLOR));
            this.symbolColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.BLACK_COLOR));

            this.labelColorComboBoxEdit.Properties.Items.Clear();
            this.labelColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_SYMBOL_COLOR));
            this.labelColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_MARKITEM_COLOR));
            this.labelColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_MARKFLODER_TEMP_COLOR));
            this.labelColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.WHITE_COLOR));
            this.labelColorComboBoxEdit.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.BLACK_COLOR));

            // Defaults are shown first, so the editors hold values even if InitControlsData
            // returns false.
            ShowStyle(new WellMarkFloderStyle());
            return true;
        }

        /// <summary>
        /// Loads the cached style of this mark folder in this window (or a fresh default one)
        /// into the controls. Returns false and keeps the defaults when either guid is empty.
        /// </summary>
        public bool InitControlsData()
        {
            if (string.IsNullOrEmpty(this.strViewGuid) || string.IsNullOrEmpty(this.strNodeGuid))
            {
                return false;
            }

            // A missing entry and an objProp of another type both give null here, and both lead to
            // a fresh default style.
            BaseElementProperty baseProp = BaseWindowsPropertyCache.getBaseElementProp(this.strViewGuid, this.strNodeGuid, (int)PropertyType.PROPERTY_TYPE_MARKFOLDER);
            markFloderStyle = (baseProp == null) ? null : baseProp.objProp as WellMarkFloderStyle;
            if (markFloderStyle == null)
            {
                markFloderStyle = new WellMarkFloderStyle();
                // A new style is tagged with the folder guid; getCurMarkFloderStyle sets it again
                // on apply.
                markFloderStyle.strGuid = this.strNodeGuid;
            }

            ShowStyle(markFloderStyle);
            return true;
        }

        private void ShowStyle(WellMarkFloderStyle style)
        {
            StylePanelHelper.SelectName(this.symbolColorComboBoxEdit, StyleColorDefine.getColorNameByType(style.symbolColor));
            StylePanelHelper.ShowNumber(this.symbolSizeComboBoxEdit, StylePanelHelper.FormatFloat(style.fSymbolSz));
            // Setting this check box may fire labelVisibleCheckEdit_CheckedChanged. The closing
            // UpdateEnabled call still applies when the value did not change.
            this.labelVisibleCheckEdit.Checked = style.bLabelVisable;
            StylePanelHelper.SelectName(this.labelColorComboBoxEdit, StyleColorDefine.getColorNameByType(style.labelColor));
            StylePanelHelper.ShowNumber(this.labelFontComboBoxEdit, StylePanelHelper.FormatFloat(style.fLabelFtSz));
            // The count is written with the invariant culture, so the text holds plain digits.
            this.labelNumTextEdit.Text = style.uShowLabelNum.ToString(CultureInfo.InvariantCulture);
            this.lockMarkItemCheckEdit.Checked = style.bLockMarkItem;
            UpdateEnabled();
        }

        /// <summary>
        /// Outside modifications are ignored by this panel.
        /// </summary>
        public void Modify(IList<ModifyParam> modifyDatas)
        { }

        public void ApplySetting()
        {
            // The bool result is dropped, so a caller cannot tell that an apply was skipped.
            ApplySettingHandler();
        }

        /// <summary>
        /// Returns false, changing neither the cache nor the map, when there is no apply handler
        /// or no style was loaded. Otherwise copies the controls into the style, stores it in the
        /// window cache under the folder guid (type 30) and applies it.
        /// </summary>
        public bool ApplySettingHandler()
        {
            if (this.elementPropertyOper == null || this.markFloderStyle == null)
            {
                return false;
            }

            // Edits the object taken from the cache in place, so the cached entry already holds
            // the new values before the update call.
            getCurMarkFloderStyle();
            BaseElementProperty elementProp = new BaseElementProperty(this.strNodeGuid, "", (int)PropertyType.PROPERTY_TYPE_MARKFOLDER, false, markFloderStyle);
            // The cache is updated before applying, so reopening the panel for this window and
            // folder shows the applied values.
            BaseWindowsPropertyCache.updateElementPropertyCache(this.strViewGuid, elementProp);
            this.elementPropertyOper.applyPropData(elementProp);
            return true;
        }

        /// <summary>
        /// Copies the controls into markFloderStyle in place; a number that does not read keeps
        /// the style's previous value.
        /// </summary>
        protected bool getCurMarkFloderStyle()
        {
            markFloderStyle.strGuid = this.strNodeGuid;
            // The chosen colour name is turned back into its type, reversing ShowStyle's name
            // lookup.
            markFloderStyle.symbolColor = StyleColorDefine.getColorTypyByName(StylePanelHelper.GetName(this.symbolColorComboBoxEdit));
            markFloderStyle.fSymbolSz = StylePanelHelper.ParseFloat(this.symbolSizeComboBoxEdit.Text, markFloderStyle.fSymbolSz);
            markFloderStyle.bLabelVisable = this.labelVisibleCheckEdit.Checked;
            markFloderStyle.labelColor = StyleColorDefine.getColorTypyByName(StylePanelHelper.GetName(this.labelColorComboBoxEdit));
            markFloderStyle.fLabelFtSz = StylePanelHelper.ParseFloat(this.labelFontComboBoxEdit.Text, markFloderStyle.fLabelFtSz);
            // For example, the text "5" gives 5, while a text such as "abc" keeps the previous
            // count, say 10.
            markFloderStyle.uShowLabelNum = StylePanelHelper.ParseUInt(this.labelNumTextEdit.Text, markFloderStyle.uShowLabelNum);
            markFloderStyle.bLockMarkItem = this.lockMarkItemCheckEdit.Checked;
            return true;
        }

        private void UpdateEnabled()
        {
            // Only the label editors follow the check box. The symbol editors and the lock check
            // box are always enabled.
            bool bVisible = this.labelVisibleCheckEdit.Checked;
            this.labelColorComboBoxEdit.Enabled = bVisible;
            this.labelFontComboBoxEdit.Enabled = bVisible;
            this.labelNumTextEdit.Enabled = bVisible;
        }

        /// <summary>
        /// Runs on every change of the label check box and recomputes the label editors' enabled
        /// state.
        /// </summary>
        private void labelVisibleCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }
    }
}
