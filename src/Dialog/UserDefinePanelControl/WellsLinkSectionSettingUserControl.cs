/*
 * Edits the display style of a wells-link section node: whether its line shows, its color, width
 * and dash style, and whether its title shows, at which positions, in which color and font size.
 * The constructor fills the combo lists, disables every editor, then loads the style cached for
 * the view and node and pushes it into the controls; setting the check boxes there fires their
 * handlers, which re-enable the matching editors. ApplySetting reads the controls back into the
 * same style object, adds the section's alignment from the project's node property, stores the
 * result in the per-view property cache and hands it to the refresh handler. Check-box and
 * color-combo handlers keep each color picker enabled only when its combo selects the define-self
 * color.
 */
using SurfaceForm.ElementPropertyCache;
using System;
using System.Collections.Generic;
using System.Drawing;
using TGS.ModuleInterface.PropertyManager.Property;
using TGS.ModuleInterface.Window;
using TGSProjectManage;

namespace SurfaceForm.Dialog.UserDefinePanelControl
{
    public partial class WellsLinkSectionSettingUserControl : System.Windows.Forms.UserControl, ISettingControl
    {
        /// <summary>
        /// View and node keys for the property cache; InitControlsData returns false without
        /// loading anything when either is empty.
        /// </summary>
        protected string strViewGuid = "";
        protected string strNodeGuid = "";

        private TGSProject project = null;
        /// <summary>
        /// Working style object shared by loading and applying: InitControlsData fills it from the
        /// cache and getCurWellsLinkSecStyle overwrites its fields from the controls, so a cached
        /// instance is edited in place rather than copied.
        /// </summary>
        protected WellsLinkSectionStyle wellsLinkStyle = null;
        private RefreshApplyHandler elementPropertyOper = null;

        /// <summary>
        /// Order matters: InitControl must fill the combo lists before InitControlsData looks up
        /// stored values with IndexOf, otherwise every lookup misses and the defaults stay
        /// selected.
        /// </summary>
        public WellsLinkSectionSettingUserControl(string strWindowGuid, string strNodeGuid, TGSProject project, RefreshApplyHandler elementPropertyOper)
        {
            InitializeComponent();
            this.strViewGuid = strWindowGuid;
            this.strNodeGuid = strNodeGuid;
            this.project = project;
            this.elementPropertyOper = elementPropertyOper;
            InitControl();
            InitControlsData();
        }

        /// <summary>
        /// Lets the hosting settings dialog place this user control through the ISettingControl
        /// interface.
        /// </summary>
        public System.Windows.Forms.Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// Each Init method sets a default selection, which fires the SelectedIndexChanged
        /// handlers; the Enabled = false lines afterwards override whatever those handlers set, so
        /// every editor starts disabled until a check box turns it on.
        /// </summary>
        protected bool InitControl()
        {
            InitLineColor();
            InitLineWidth();
            InitLineType();
            InitSymbolType();
            InitSymbolSz();
            InitSymbolColor();
            InitTitleColor();
            InitTitleSz();

            this.check_origin.Enabled = false;
            this.check_mid.Enabled = false;
            this.check_end.Enabled = false;
            this.linkLineColorPickEdit.Enabled = false;
            this.titleColorPickEdit.Enabled = false;
            this.comboBoxEdit_2DLineStyle.Enabled = false;
            this.comboBoxEdit_2DNodecolor.Enabled = false;
            this.comboBoxEdit_2DLineWidth.Enabled = false;
            this.comboBoxEdit_NodeSectionNameColor.Enabled = false;
            this.titleColorPickEdit.Enabled = false;
            this.comboBoxEdit_sectionNamefont.Enabled = false;
            return true;
        }

        public bool InitControlsData()
        {
            if(string.IsNullOrEmpty(this.strViewGuid) || string.IsNullOrEmpty(this.strNodeGuid))
            {
                return false;
            }

            // When the cache holds no style for this node, a fresh default style is created and
            // tagged with the node key so a later apply writes to the right node.
            wellsLinkStyle = (WellsLinkSectionStyle)BaseWindowsPropertyCache.getBaseElementProp(this.strViewGuid, this.strNodeGuid, (int)TGS.ModuleInterface.PropertyManager.PropertyType.PROPERTY_CONTRAST_SECTION).objProp;
            if(wellsLinkStyle == null)
            {
                wellsLinkStyle = new WellsLinkSectionStyle();
                wellsLinkStyle.strGuid = this.strNodeGuid;
            }

            // Assigning Checked fires ShowSectionCheckEdit_CheckedChanged only if the value
            // changes; stored false matches the unchecked default, so the line editors stay
            // disabled as InitControl left them.
            this.ShowSectionCheckEdit.Checked = wellsLinkStyle.bLineVisible;
            string typestring = StyleColorDefine.getColorNameByType(wellsLinkStyle.linkLineColorStyle);
            // A color name not found in the list leaves the default from InitLineColor (index 2)
            // selected.
            int index = this.comboBoxEdit_2DNodecolor.Properties.Items.IndexOf(typestring);
            if (index >= 0)
            {
                this.comboBoxEdit_2DNodecolor.SelectedIndex = index;
            }
            // The stored color is a uint; the unchecked cast to int keeps all 32 ARGB bits, e.g.
            // 0xFFFF0000 becomes -65536, which Color.FromArgb reads back as opaque red.
            this.linkLineColorPickEdit.Color = Color.FromArgb((int)wellsLinkStyle.linkLineDefineSelfColor);

            // Width lookup is by text: a stored 2 becomes "2" and selects index 1, while 2.5
            // becomes "2.5", is not among "1".."10", and is written into Text instead so it still
            // round-trips on apply.
            typestring = wellsLinkStyle.fLinklLineWdth.ToString();
            index = this.comboBoxEdit_2DLineWidth.Properties.Items.IndexOf(typestring);
            if (index >= 0)
            {
                this.comboBoxEdit_2DLineWidth.SelectedIndex = index;
            }
            else
            {
                this.comboBoxEdit_2DLineWidth.Text = typestring;
            }

            typestring = StyleLineDefine.getLineNameByType(wellsLinkStyle.linkLineStyle);
            index = this.comboBoxEdit_2DLineStyle.Properties.Items.IndexOf(typestring);
            if (index >= 0)
            {
                this.comboBoxEdit_2DLineStyle.SelectedIndex = index;
            }


            // Set after the line settings, so the title handler runs with the title color combo
            // still at its InitTitleColor default; the combo selection below then re-decides the
            // title picker's Enabled state.
            this.checkEdit1.Checked = wellsLinkStyle.bTitleVisible;
            this.check_origin.Checked = wellsLinkStyle.bTitleShowTop;
            this.check_mid.Checked = wellsLinkStyle.bTitleShowCenter;
            this.check_end.Checked = wellsLinkStyle.bTitleShowBottom;

            typestring = StyleColorDefine.getColorNameByType(wellsLinkStyle.titleColorType);
            index = this.comboBoxEdit_NodeSectionNameColor.Properties.Items.IndexOf(typestring);
            if (index >= 0)
            {
                this.comboBoxEdit_NodeSectionNameColor.SelectedIndex = index;
            }
            this.titleColorPickEdit.Color = Color.FromArgb((int)wellsLinkStyle.titleDefineSelfColor);

            // Same text lookup as the width: a stored 12 selects "12", while 11 is not in the list
            // and is put into Text.
            typestring = wellsLinkStyle.fTitleFontSize.ToString();
            index = this.comboBoxEdit_sectionNamefont.Properties.Items.IndexOf(typestring);
            if (index >= 0)
            {
                this.comboBoxEdit_sectionNamefont.SelectedIndex = index;
            }
            else
            {
                this.comboBoxEdit_sectionNamefont.Text = typestring;
            }


            return true;
        }

        public void Modify(IList<ModifyParam> modifyDatas)
        { }

        /// <summary>
        /// Ignores the bool result; callers that need to know whether the setting was applied use
        /// ApplySettingHandler.
        /// </summary>
        public void ApplySetting()
        {
            ApplySettingHandler();
        }

        /// <summary>
        /// Returns false and touches neither the style nor the cache when no refresh handler was
        /// given; otherwise the cache for the view is updated before the property is passed to the
        /// handler.
        /// </summary>
        public bool ApplySettingHandler()
        {
            if (this.elementPropertyOper == null)
            {
                return false;
            }

            getCurWellsLinkSecStyle();
            BaseElementProperty elementProp = new BaseElementProperty(this.strNodeGuid, "", (int)TGS.ModuleInterface.PropertyManager.PropertyType.PROPERTY_CONTRAST_SECTION, false, wellsLinkStyle);
            BaseWindowsPropertyCache.updateElementPropertyCache(this.strViewGuid, elementProp);
            this.elementPropertyOper.applyPropData(elementProp);

            return true;
        }

        private bool InitLineColor()
        {
            // Four entries; index 2 (black) is the default, and only the define-self entry lets
            // the user pick a custom color.
            this.comboBoxEdit_2DNodecolor.Properties.Items.Clear();
            this.comboBoxEdit_2DNodecolor.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_NODE_COLOR));
            this.comboBoxEdit_2DNodecolor.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.WHITE_COLOR));
            this.comboBoxEdit_2DNodecolor.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.BLACK_COLOR));
            this.comboBoxEdit_2DNodecolor.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_DEFINESELF_COLOR));
            this.comboBoxEdit_2DNodecolor.SelectedIndex = 2;
            return true;
        }

        private bool InitLineWidth()
        {
            this.comboBoxEdit_2DLineWidth.Properties.Items.Clear();
            // Items are the strings "1" to "10"; SelectedIndex 3 makes "4" the default width.
            for (int i = 1; i <= 10; ++i)
            {
                this.comboBoxEdit_2DLineWidth.Properties.Items.Add(i.ToString());
            }

            this.comboBoxEdit_2DLineWidth.SelectedIndex = 3;
            return true;
        }

        private bool InitLineType()
        {
            this.comboBoxEdit_2DLineStyle.Properties.Items.Clear();
            this.comboBoxEdit_2DLineStyle.Properties.Items.Add(StyleLineDefine.getLineNameByType(StyleLineType.SINGLE_TYPE));
            this.comboBoxEdit_2DLineStyle.Properties.Items.Add(StyleLineDefine.getLineNameByType(StyleLineType.DASH_TYPE));
            this.comboBoxEdit_2DLineStyle.SelectedIndex = 0;
            return true;
        }

        private bool InitSymbolType()
        {
            return true;
        }

        private bool InitSymbolSz()
        {
            return true;
        }

        private bool InitSymbolColor()
        {
            return true;
        }

        private bool InitTitleColor()
        {
            this.comboBoxEdit_NodeSectionNameColor.Properties.Items.Clear();
            this.comboBoxEdit_NodeSectionNameColor.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_NODE_COLOR));
            this.comboBoxEdit_NodeSectionNameColor.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.WHITE_COLOR));
            this.comboBoxEdit_NodeSectionNameColor.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.BLACK_COLOR));
            this.comboBoxEdit_NodeSectionNameColor.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_DEFINESELF_COLOR));
            this.comboBoxEdit_NodeSectionNameColor.SelectedIndex = 2;
            return true;
        }

        /// <summary>
        /// Sizes 1 to 10 then 12, 15 and 20; SelectedIndex 4 makes "5" the default.
        /// </summary>
        private bool InitTitleSz()
        {
            this.comboBoxEdit_sectionNamefont.Properties.Items.Clear();
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("1");
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("2");
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("3");
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("4");
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("5");
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("6");
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("7");
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("8");
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("9");
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("10");
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("12");
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("15");
            this.comboBoxEdit_sectionNamefont.Properties.Items.Add("20");
            this.comboBoxEdit_sectionNamefont.SelectedIndex = 4;
            return true;
        }

        /// <summary>
        /// Reads items at SelectedIndex, which relies on every combo having a selection; the Init
        /// methods set one and the text editors are disabled, so the user can only pick listed
        /// entries.
        /// </summary>
        protected bool getCurWellsLinkSecStyle()
        {
            string value = "";

            if (wellsLinkStyle == null)
            {
                wellsLinkStyle = new WellsLinkSectionStyle();
            }
            wellsLinkStyle.strGuid = this.strNodeGuid;

            wellsLinkStyle.bLineVisible = this.ShowSectionCheckEdit.Checked;
            wellsLinkStyle.linkLineColorStyle = StyleColorDefine.getColorTypyByName((string)this.comboBoxEdit_2DNodecolor.Properties.Items[this.comboBoxEdit_2DNodecolor.SelectedIndex]);
            // Inverse of the load cast: ToArgb's signed int goes back to uint with the same bits,
            // e.g. -65536 becomes 0xFFFF0000.
            wellsLinkStyle.linkLineDefineSelfColor = (uint)this.linkLineColorPickEdit.Color.ToArgb();
            value = this.comboBoxEdit_2DLineWidth.Text.Trim();
            // Empty text keeps the previous width rather than writing zero; parsing uses the
            // current culture, matching the ToString used when loading.
            if (!string.IsNullOrEmpty(value))
            {
                wellsLinkStyle.fLinklLineWdth = (float)System.Convert.ToDouble(value);
            }
            wellsLinkStyle.linkLineStyle = StyleLineDefine.getLineTypyByName((string)this.comboBoxEdit_2DLineStyle.Properties.Items[this.comboBoxEdit_2DLineStyle.SelectedIndex]);

            wellsLinkStyle.bTitleVisible = this.checkEdit1.Checked;
            wellsLinkStyle.bTitleShowTop = this.check_origin.Checked;
            wellsLinkStyle.bTitleShowCenter = this.check_mid.Checked;
            wellsLinkStyle.bTitleShowBottom = this.check_end.Checked;
            wellsLinkStyle.titleColorType = StyleColorDefine.getColorTypyByName((string)this.comboBoxEdit_NodeSectionNameColor.Properties.Items[this.comboBoxEdit_NodeSectionNameColor.SelectedIndex]);
            wellsLinkStyle.titleDefineSelfColor = (uint)this.titleColorPickEdit.Color.ToArgb();
            value = this.comboBoxEdit_sectionNamefont.Text.Trim();
            if (!string.IsNullOrEmpty(value))
            {
                wellsLinkStyle.fTitleFontSize = (float)System.Convert.ToDouble(value);
            }

            //剖面位置
            ContrastSectionProperty secProp = PublicInterface.getNodePropertyInfoByGuid(this.project, this.strNodeGuid, TGS.ModuleInterface.PropertyManager.PropertyType.PROPERTY_CONTRAST_SECTION) as ContrastSectionProperty;
            // Alignment is not edited here: it comes from the node's ContrastSectionProperty in
            // the project, which this step expects the node to carry. TOP_POS is only the starting
            // value handed by ref to ConvertAlginStyle.
            StylePositionType alignStyle = StylePositionType.TOP_POS;
            PublicInterface.ConvertAlginStyle(ref alignStyle, secProp.SectionAlignmentData.Type);
            wellsLinkStyle.alignStyle = alignStyle;
            wellsLinkStyle.strAlignParam = secProp.SectionAlignmentData.SurfacePath;

            return true;
        }

        //剖面标题显示
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the title on enables all title editors, then narrows the color picker to the
            // define-self case; turning it off disables them all, including the picker.
            DevExpress.XtraEditors.CheckEdit edit = sender as DevExpress.XtraEditors.CheckEdit;
            
            bool bTitleVisible = edit.Checked;
            this.check_origin.Enabled = bTitleVisible;
            this.check_mid.Enabled = bTitleVisible;
            this.check_end.Enabled = bTitleVisible;
            this.comboBoxEdit_NodeSectionNameColor.Enabled = bTitleVisible;
            this.titleColorPickEdit.Enabled = bTitleVisible;
            this.comboBoxEdit_sectionNamefont.Enabled = bTitleVisible;

            if(bTitleVisible)
            {
                // Reads the combo's Text rather than its index, so the check matches whatever
                // entry is currently shown.
                this.titleColorPickEdit.Enabled = (StyleColorType.AS_DEFINESELF_COLOR == StyleColorDefine.getColorTypyByName(this.comboBoxEdit_NodeSectionNameColor.Text));
            }
        }

        //剖面线颜色
        private void comboBoxEdit_2DNodecolor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enables the picker based only on the selected entry, independent of the show-line
            // check box.
            string value = (string)this.comboBoxEdit_2DNodecolor.Properties.Items[this.comboBoxEdit_2DNodecolor.SelectedIndex];
            if(StyleColorType.AS_DEFINESELF_COLOR == StyleColorDefine.getColorTypyByName(value))
            {
                this.linkLineColorPickEdit.Enabled = true;
            }
            else
            {
                this.linkLineColorPickEdit.Enabled = false;
            }
        }

        //剖面标题颜色
        private void comboBoxEdit_NodeSectionNameColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the line color: only the define-self entry makes the title color picker
            // editable.
            string value = (string)this.comboBoxEdit_NodeSectionNameColor.Properties.Items[this.comboBoxEdit_NodeSectionNameColor.SelectedIndex];
            if (StyleColorType.AS_DEFINESELF_COLOR == StyleColorDefine.getColorTypyByName(value))
            {
                this.titleColorPickEdit.Enabled = true;
            }
            else
            {
                this.titleColorPickEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors the title handler for the line group: all four line editors follow the check
        /// state, and the color picker is then limited to the define-self selection.
        /// </summary>
        private void ShowSectionCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit edit = sender as DevExpress.XtraEditors.CheckEdit;

            bool bVisible = edit.Checked;
            this.linkLineColorPickEdit.Enabled = bVisible;
            this.comboBoxEdit_2DNodecolor.Enabled = bVisible;
            this.comboBoxEdit_2DLineWidth.Enabled = bVisible;
            this.comboBoxEdit_2DLineStyle.Enabled = bVisible;
            if (bVisible)
            {
                this.linkLineColorPickEdit.Enabled = (StyleColorType.AS_DEFINESELF_COLOR == StyleColorDefine.getColorTypyByName(this.comboBoxEdit_2DNodecolor.Text));
            }
        }
    }
}
