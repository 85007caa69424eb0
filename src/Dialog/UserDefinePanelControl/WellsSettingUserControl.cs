/*
 * A settings panel that edits how one well node is drawn in one view: the well name label, the
 * well symbol and the trajectory line. The constructor fills every drop-down with fixed choices
 * and disables the dependent editors. It then loads a cached WellAllStyle into the controls, and
 * the checkbox change handlers re-enable editors as the loaded flags come in. The two picker
 * buttons ask the host for its current selection and store a chosen surface or mark in protected
 * fields. ApplySetting reads the controls and those fields back into the style, writes it to the
 * view's property cache and passes it to the apply handler.
 */
#region
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ModuleInteropData;
using SurfaceForm.ElementPropertyCache;
using TGS.DataInterface.DataModel.Entity;
using TGS.ModuleInterface.EventCenter;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.Property;
using TGS.ModuleInterface.Window;
#endregion

namespace SurfaceForm.Dialog.UserDefinePanelControl
{
    /// <summary>
    /// 井信息控件
    /// </summary>
    public partial class WellsSettingUserControl : UserControl, ISettingControl, ISelectedDataHost
    {
        /// <summary>
        /// Exposes the user control itself so the settings host can embed it.
        /// </summary>
        public Control Control => this;

        /// <summary>
        /// Stays null until AddSelectedDataHandler registers a handler with type 1. Both picker
        /// buttons return without doing anything while it is null.
        /// </summary>
        private GetSelectedDataHandler getSelectedDataHandler = null;     //数据接口操作句柄

        /// <summary>
        /// Well name reference chosen with btn_surfaceName: display name, GUID, then the file path
        /// for a surface or the folder table name for a mark. These fields carry the choice from
        /// the picker click to getCurWellsStyle.
        /// </summary>
        protected string strWellNamePos = "";
        protected string strWellNameSurface = "";
        protected string strWellNameSurfaceFile = "";
        /// <summary>
        /// Set to 1 or 4 from the surface template name, or to 0 when the name position is switched
        /// away from surface and mark.
        /// </summary>
        protected int nWellNameSurfaceType = 1;
        /// <summary>
        /// Symbol reference, filled by symbolSurfaceButton_Click and cleared by
        /// symbolPosCmboBoxEdit_SelectedIndexChanged in the same way as the well name fields.
        /// </summary>
        protected string strSymbolPos = "";
        protected string strSymbolSurface = "";
        protected string strSymbolSurfaceFile = "";
        protected int nSymbolSurfaceType = 1;

        /// <summary>
        /// Both GUIDs key the property cache lookup in InitControlsData and the cache update in
        /// ApplySettingHandler.
        /// </summary>
        protected string strViewGuid = "";
        protected string strNodeGuid = "";
        /// <summary>
        /// Null until InitControlsData loads or creates it, or until getCurWellsStyle creates it.
        /// The same instance is filled in place and then handed to the cache.
        /// </summary>
        protected WellAllStyle wellsStyle = null;
        /// <summary>
        /// Used to resolve selected GUIDs to surface and mark properties and to build the surface
        /// file path.
        /// </summary>
        private TGSProjectManage.TGSProject project = null;
        /// <summary>
        /// When null, ApplySettingHandler returns false and changes nothing.
        /// </summary>
        private RefreshApplyHandler elementPropertyOper = null;

        /// <summary>
        /// 初始化井对话框
        /// </summary>
        /// <param name="strWindowGuid">消息窗口GUID</param>
        /// <param name="strNodeGuid">节点GUID</param>
        /// <param name="project">工程信息</param>
        /// <param name="elementPropertyOper">操作句柄</param>
        public WellsSettingUserControl(string strWindowGuid, string strNodeGuid, TGSProjectManage.TGSProject project, RefreshApplyHandler elementPropertyOper)
        {
            // Wires the designer's event handlers, so the selection and checked changes made below
            // already run the handlers in this class.
            InitializeComponent();

            //初始化存储器
            EventHelper.Instance.Invoke(20, this);

            // These must be set before InitControlsData runs, because it returns false if either
            // GUID is empty.
            strViewGuid = strWindowGuid;
            this.strNodeGuid = strNodeGuid;
            this.project = project;
            this.elementPropertyOper = elementPropertyOper;

            // InitControl must come first: InitControlsData looks up cached values by IndexOf in
            // the item lists that InitControl fills.
            InitControl();
            InitControlsData();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <returns></returns>
        protected bool InitControl()
        {
            // Each Init method clears its list, adds fixed entries and selects a default. Those
            // defaults stay in place for any cached value that is not found in the list.
            InitWellNameFtSize();
            InitWellNameFtColor();
            InitWellNamePos();
            InitWellTraColor();
            InitWellTraLineType();
            InitWellSymbolSize();
            InitWellSymbolPositon();

            // Every dependent editor starts disabled. A check box that stays unchecked raises no
            // CheckedChanged event, so its editors stay disabled until the user ticks it.
            symbolSurfaceButton.Enabled = false;
            btn_surfaceName.Enabled = false;
            cbx_WellNameSize.Enabled = false;
            cbx_ColorStyle.Enabled = false;
            cbx_Location.Enabled = false;
            text_surface.Enabled = false;

            symbolSizeComboBoxEdit.Enabled = false;
            symbolPosCmboBoxEdit.Enabled = false;
            symbolPosSurfaceTextEdit.Enabled = false;

            cbx_TrajColorStyle.Enabled = false;
            cbx_TrajStyle.Enabled = false;
            cbx_TrajWidth.Enabled = false;

            return true;
        }

        /// <summary>
        /// 初始化控件数据
        /// </summary>
        /// <returns></returns>
        public bool InitControlsData()
        {

            // On this early return the defaults from InitControl stay in the controls and
            // wellsStyle stays null. getCurWellsStyle then creates a fresh style when settings are
            // applied.
            if (String.IsNullOrEmpty(strViewGuid) ||
                String.IsNullOrEmpty(strNodeGuid))
            {
                return false;
            }

            //获取缓存信息
            wellsStyle = (WellAllStyle)BaseWindowsPropertyCache.getBaseElementProp(strViewGuid, strNodeGuid,
                (int)PropertyType.PROPERTY_TYPE_WELLS).objProp;
            // No cached entry exists for this view and node, so a new style is tied to the node
            // GUID on both of its sub-properties.
            if (wellsStyle == null)
            {
                wellsStyle = new WellAllStyle();
                wellsStyle.strWellCode = strNodeGuid;
                wellsStyle.wellLocaProp.strWellCode = strNodeGuid;
                wellsStyle.wellTraProp.strWellCode = strNodeGuid;
            }

            //初始化井名
            check_WellName.Checked = wellsStyle.wellLocaProp.bWellNameIsVisible;

            // The cached size is matched as a string, so the font size 4 matches the list entry
            // "4". A size that is not in the list, such as 11, is written as raw text, so
            // getCurWellsStyle still reads it back from Text.
            string strInit = wellsStyle.wellLocaProp.nWellNameFtSize.ToString();
            int nInitIndex = cbx_WellNameSize.Properties.Items.IndexOf(strInit);
            if (nInitIndex >= 0)
            {
                cbx_WellNameSize.SelectedIndex = nInitIndex;
            }
            else
            {
                cbx_WellNameSize.Text = strInit;
            }

            // Color and position are stored by type and shown by name. A type that is not in the
            // list gives -1, and the default selected by the Init method stays.
            strInit = StylePositionDefine.getPositionNameByType(wellsStyle.wellLocaProp.wellNamePosStyle);
            nInitIndex = cbx_Location.Properties.Items.IndexOf(strInit);
            if (nInitIndex >= 0)
            {
                // Changing this selection runs cbx_Location_SelectedIndexChanged, which can clear
                // the well name reference fields. The cached reference is therefore loaded only
                // afterwards, at the lines below, so it survives.
                cbx_Location.SelectedIndex = nInitIndex;
            }

            strInit = StyleColorDefine.getColorNameByType(wellsStyle.wellLocaProp.wellNameColorStyle);
            nInitIndex = cbx_ColorStyle.Properties.Items.IndexOf(strInit);
            if (nInitIndex >= 0)
            {
                cbx_ColorStyle.SelectedIndex = nInitIndex;
            }            

            // Both the text box and the fields take the cached reference. Applying without using
            // the picker writes back the same reference.
            text_surface.Text = wellsStyle.wellLocaProp.strWellNamePosName;
            strWellNamePos = wellsStyle.wellLocaProp.strWellNamePosName;
            strWellNameSurface = wellsStyle.wellLocaProp.strWellNamePosGuid;
            strWellNameSurfaceFile = wellsStyle.wellLocaProp.strWellNameFileName;
            nWellNameSurfaceType = wellsStyle.wellLocaProp.wellsNameType;

            //初始化符号
            symbolCheckEdit.Checked= wellsStyle.wellLocaProp.bWellSymbolIsVisible;

            // The float size becomes text such as "5" or "2.5". Only the first matches an entry;
            // the second is written as raw text.
            strInit = wellsStyle.wellLocaProp.fSymbolSize.ToString();
            nInitIndex = symbolSizeComboBoxEdit.Properties.Items.IndexOf(strInit);
            if (nInitIndex >= 0)
            {
                symbolSizeComboBoxEdit.SelectedIndex = nInitIndex;
            }
            else
            {
                symbolSizeComboBoxEdit.Text = strInit;
            }

            strInit = StylePositionDefine.getPositionNameByType(wellsStyle.wellLocaProp.wellSymbolPosStyle);
            nInitIndex = symbolPosCmboBoxEdit.Properties.Items.IndexOf(strInit);
            if (nInitIndex >= 0)
            {
                // As with the well name, the symbol position is selected before the symbol
                // reference fields are loaded, so its change handler cannot wipe them.
                symbolPosCmboBoxEdit.SelectedIndex = nInitIndex;
            }

            symbolPosSurfaceTextEdit.Text = wellsStyle.wellLocaProp.strWellSymbolPosName;
            strSymbolPos = wellsStyle.wellLocaProp.strWellSymbolPosName;
            strSymbolSurface = wellsStyle.wellLocaProp.strWellSymbolPosGuid;
            strSymbolSurfaceFile = wellsStyle.wellLocaProp.strWellSymbolFileName;
            nSymbolSurfaceType = wellsStyle.wellLocaProp.wellsSymbolType;

            //初始化轨迹
            check_Traj.Checked= wellsStyle.wellTraProp.bIsVisible;

            // Only the single and dash line types are listed. Any other cached type leaves the
            // default single line selected.
            strInit = StyleLineDefine.getLineNameByType(wellsStyle.wellTraProp.wellTarLineStyle);
            nInitIndex = cbx_TrajStyle.Properties.Items.IndexOf(strInit);
            if (nInitIndex >= 0)
            {
                cbx_TrajStyle.SelectedIndex = nInitIndex;
            }

            strInit = StyleColorDefine.getColorNameByType(wellsStyle.wellTraProp.wellTarColorStyle);
            nInitIndex = cbx_TrajColorStyle.Properties.Items.IndexOf(strInit);
            if (nInitIndex >= 0)
            {
                cbx_TrajColorStyle.SelectedIndex = nInitIndex;
            }

            // The width editor is a plain text box despite its prefix, so the width is shown as
            // free text and parsed back on apply.
            cbx_TrajWidth.Text =
                wellsStyle.wellTraProp.fLineWidth.ToString();

            return true;

        }

        public void Modify(IList<ModifyParam> modifyDatas)
        {
            //do nothing...
        }

        /// <summary>
        /// 应用信息
        /// </summary>
        public void ApplySetting()
        {
            // The success flag from ApplySettingHandler is dropped here.
            ApplySettingHandler();
        }

        public bool ApplySettingHandler()
        {
            // Without an apply handler, the controls are not read and the cache is left untouched.
            if (elementPropertyOper == null)
            {
                return false;
            }

            //获取井对话框信息
            getCurWellsStyle();

            // The style is wrapped with the node GUID and the wells property type, the same type
            // that InitControlsData asks the cache for.
            BaseElementProperty baseElementProperty = new BaseElementProperty(strNodeGuid, "",
                (int)PropertyType.PROPERTY_TYPE_WELLS, false, wellsStyle);

            // The cache is updated before the handler is called. A panel built later for the same
            // view and node loads these values.
            BaseWindowsPropertyCache.updateElementPropertyCache(strViewGuid, baseElementProperty);

            elementPropertyOper.applyPropData(baseElementProperty);

            return true;
        }

        #region 通用接口实现

        /// <summary>
        /// 初始化井名称编辑字号
        /// </summary>
        /// <returns></returns>
        private bool InitWellNameFtSize()
        {
            //清空
            cbx_WellNameSize.Properties.Items.Clear();

            //增加文本
            cbx_WellNameSize.Properties.Items.Add("1");
            cbx_WellNameSize.Properties.Items.Add("2");
            cbx_WellNameSize.Properties.Items.Add("3");
            cbx_WellNameSize.Properties.Items.Add("4");
            cbx_WellNameSize.Properties.Items.Add("5");
            cbx_WellNameSize.Properties.Items.Add("6");
            cbx_WellNameSize.Properties.Items.Add("7");
            cbx_WellNameSize.Properties.Items.Add("8");
            cbx_WellNameSize.Properties.Items.Add("9");
            cbx_WellNameSize.Properties.Items.Add("10");
            cbx_WellNameSize.Properties.Items.Add("12");
            cbx_WellNameSize.Properties.Items.Add("15");
            cbx_WellNameSize.Properties.Items.Add("20");
            cbx_WellNameSize.Properties.Items.Add("25");
            cbx_WellNameSize.Properties.Items.Add("30");
            cbx_WellNameSize.Properties.Items.Add("40");
            cbx_WellNameSize.Properties.Items.Add("50");
            cbx_WellNameSize.Properties.Items.Add("75");
            cbx_WellNameSize.Properties.Items.Add("100");
            cbx_WellNameSize.Properties.Items.Add("150");
            cbx_WellNameSize.Properties.Items.Add("200");
            cbx_WellNameSize.Properties.Items.Add("300");

            // Index 3 selects "4" as the default font size.
            cbx_WellNameSize.SelectedIndex = 3;

            return true;
        }

        /// <summary>
        /// 初始化井名称编辑颜色
        /// </summary>
        /// <returns></returns>
        private bool InitWellNameFtColor()
        {
            //清空
            cbx_ColorStyle.Properties.Items.Clear();

            //增加文本
            cbx_ColorStyle.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_FOLDER_COLOR));
            cbx_ColorStyle.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.WHITE_COLOR));
            cbx_ColorStyle.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.BLACK_COLOR));
            cbx_ColorStyle.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_WELL_COLOR));

            // Index 2 is the black entry, the default color.
            cbx_ColorStyle.SelectedIndex = 2;

            return true;
        }

        /// <summary>
        /// 初始化井名称位置
        /// </summary>
        /// <returns></returns>
        private bool InitWellNamePos()
        {
            //清空
            cbx_Location.Properties.Items.Clear();

            //增加文本
            cbx_Location.Properties.Items.Add(StylePositionDefine.getPositionNameByType(StylePositionType.TOP_POS));
            cbx_Location.Properties.Items.Add(StylePositionDefine.getPositionNameByType(StylePositionType.MIDDLE_POS));
            cbx_Location.Properties.Items.Add(StylePositionDefine.getPositionNameByType(StylePositionType.BOTTOM_POS));
            cbx_Location.Properties.Items.Add(StylePositionDefine.getPositionNameByType(StylePositionType.SURFACE_POS));
            cbx_Location.Properties.Items.Add(StylePositionDefine.getPositionNameByType(StylePositionType.MARK_POS));

            // Index 0 is the top position. Because the change handler is already wired, this
            // selection also runs cbx_Location_SelectedIndexChanged.
            cbx_Location.SelectedIndex = 0;

            return true;
        }

        /// <summary>
        /// 初始化井轨迹编辑颜色
        /// </summary>
        /// <returns></returns>
        private bool InitWellTraColor()
        {
            //清空
            cbx_TrajColorStyle.Properties.Items.Clear();

            //增加文本
            cbx_TrajColorStyle.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_FOLDER_COLOR));
            cbx_TrajColorStyle.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.WHITE_COLOR));
            cbx_TrajColorStyle.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.BLACK_COLOR));
            cbx_TrajColorStyle.Properties.Items.Add(StyleColorDefine.getColorNameByType(StyleColorType.AS_WELL_COLOR));

            // The trajectory color list has the same four entries as the name color list, and it
            // also defaults to black.
            cbx_TrajColorStyle.SelectedIndex = 2;

            return true;
        }

        /// <summary>
        /// 初始化井轨迹编辑线型
        /// </summary>
        /// <returns></returns>
        private bool InitWellTraLineType()
        {
            //清空
            cbx_TrajStyle.Properties.Items.Clear();

            //增加文本
            cbx_TrajStyle.Properties.Items.Add(StyleLineDefine.getLineNameByType(StyleLineType.SINGLE_TYPE));
            cbx_TrajStyle.Properties.Items.Add(StyleLineDefine.getLineNameByType(StyleLineType.DASH_TYPE));

            // Index 0 selects the single line as the default.
            cbx_TrajStyle.SelectedIndex = 0;

            return true;
        }

        /// <summary>
        /// 初始化井符号尺寸
        /// </summary>
        /// <returns></returns>
        private bool InitWellSymbolSize()
        {
            //清空
            symbolSizeComboBoxEdit.Properties.Items.Clear();

            //增加文本
            symbolSizeComboBoxEdit.Properties.Items.Add("1");
            symbolSizeComboBoxEdit.Properties.Items.Add("2");
            symbolSizeComboBoxEdit.Properties.Items.Add("3");
            symbolSizeComboBoxEdit.Properties.Items.Add("4");
            symbolSizeComboBoxEdit.Properties.Items.Add("5");
            symbolSizeComboBoxEdit.Properties.Items.Add("6");
            symbolSizeComboBoxEdit.Properties.Items.Add("7");
            symbolSizeComboBoxEdit.Properties.Items.Add("8");
            symbolSizeComboBoxEdit.Properties.Items.Add("9");
            symbolSizeComboBoxEdit.Properties.Items.Add("10");
            symbolSizeComboBoxEdit.Properties.Items.Add("20");
            symbolSizeComboBoxEdit.Properties.Items.Add("30");
            symbolSizeComboBoxEdit.Properties.Items.Add("40");
            symbolSizeComboBoxEdit.Properties.Items.Add("50");
            symbolSizeComboBoxEdit.Properties.Items.Add("80");
            symbolSizeComboBoxEdit.Properties.Items.Add("100");
            symbolSizeComboBoxEdit.Properties.Items.Add("150");

            // Index 4 selects "5" as the default symbol size.
            symbolSizeComboBoxEdit.SelectedIndex = 4;

            return true;
        }

        /// <summary>
        /// 初始化井符号位置
        /// </summary>
        /// <returns></returns>
        private bool InitWellSymbolPositon()
        {
            //清空
            symbolPosCmboBoxEdit.Properties.Items.Clear();

            //增加文本
            symbolPosCmboBoxEdit.Properties.Items.Add(StylePositionDefine.getPositionNameByType(StylePositionType.TOP_POS));
            symbolPosCmboBoxEdit.Properties.Items.Add(StylePositionDefine.getPositionNameByType(StylePositionType.MIDDLE_POS));
            symbolPosCmboBoxEdit.Properties.Items.Add(StylePositionDefine.getPositionNameByType(StylePositionType.BOTTOM_POS));
            symbolPosCmboBoxEdit.Properties.Items.Add(StylePositionDefine.getPositionNameByType(StylePositionType.SURFACE_POS));
            symbolPosCmboBoxEdit.Properties.Items.Add(StylePositionDefine.getPositionNameByType(StylePositionType.MARK_POS));

            // Index 0 is the top position. This also runs
            // symbolPosCmboBoxEdit_SelectedIndexChanged.
            symbolPosCmboBoxEdit.SelectedIndex = 0;

            return true;
        }

        /// <summary>
        /// 获取当前井样式信息
        /// </summary>
        /// <returns></returns>
        protected bool getCurWellsStyle()
        {
            String strChoice = "";

            // This covers the case where InitControlsData returned early before creating a style.
            if (wellsStyle == null)
            {
                wellsStyle = new WellAllStyle();
            }

            wellsStyle.strWellCode = strNodeGuid;
            wellsStyle.wellLocaProp.strWellCode = strNodeGuid;
            wellsStyle.wellLocaProp.bWellNameIsVisible =
                check_WellName.Checked;

            // The size is read from Text rather than from the selected index, so a size loaded as
            // raw text is kept. An empty box leaves the previous size.
            strChoice = cbx_WellNameSize.Text.Trim();
            if (!String.IsNullOrEmpty(strChoice))
            {
                wellsStyle.wellLocaProp.nWellNameFtSize =
                    Convert.ToUInt32(strChoice);
            }

            // The selected list entry is converted back from its display name to a color type.
            // This relies on the name and type mappings of StyleColorDefine being inverse to each
            // other.
            strChoice = Convert.ToString(
                cbx_ColorStyle.Properties.Items[cbx_ColorStyle.SelectedIndex]);
            wellsStyle.wellLocaProp.wellNameColorStyle =
                StyleColorDefine.getColorTypyByName(strChoice);

            strChoice = Convert.ToString(
                cbx_Location.Properties.Items[cbx_Location.SelectedIndex]);
            wellsStyle.wellLocaProp.wellNamePosStyle =
                StylePositionDefine.getPositionTypyByName(strChoice);

            // The reference comes from the fields and not from text_surface. The mark name field
            // gets the same display name as the position name.
            wellsStyle.wellLocaProp.strWellNamePosName = strWellNamePos;
            wellsStyle.wellLocaProp.strWellNamePosGuid = strWellNameSurface;
            wellsStyle.wellLocaProp.strWellNameFileName = strWellNameSurfaceFile;
            wellsStyle.wellLocaProp.wellsNameType = nWellNameSurfaceType;
            wellsStyle.wellLocaProp.wellMarkName = strWellNamePos;

            wellsStyle.wellLocaProp.bWellSymbolIsVisible =
                symbolCheckEdit.Checked;

            // The symbol size is parsed as double and narrowed to float, so "2.5" gives 2.5f.
            strChoice = symbolSizeComboBoxEdit.Text.Trim();
            if (!String.IsNullOrEmpty(strChoice))
            {
                wellsStyle.wellLocaProp.fSymbolSize =
                    (float)Convert.ToDouble(strChoice);
            }

            strChoice = Convert.ToString(
                symbolPosCmboBoxEdit.Properties.Items[symbolPosCmboBoxEdit.SelectedIndex]);
            wellsStyle.wellLocaProp.wellSymbolPosStyle =
                StylePositionDefine.getPositionTypyByName(strChoice);

            // Symbol reference fields are copied the same way as the well name ones. The symbol
            // mark name also repeats the position name.
            wellsStyle.wellLocaProp.strWellSymbolPosName = strSymbolPos;
            wellsStyle.wellLocaProp.strWellSymbolPosGuid = strSymbolSurface;
            wellsStyle.wellLocaProp.strWellSymbolFileName = strSymbolSurfaceFile;
            wellsStyle.wellLocaProp.wellsSymbolType = nSymbolSurfaceType;
            wellsStyle.wellLocaProp.symbleMarkName = strSymbolPos;

            wellsStyle.wellTraProp.strWellCode = strNodeGuid;
            wellsStyle.wellTraProp.bIsVisible =
                check_Traj.Checked;

            // The width box accepts free text. An empty or non-numeric box keeps the previous width.
            strChoice = cbx_TrajWidth.Text.Trim();
            double fWidth;
            if (!String.IsNullOrEmpty(strChoice) && Double.TryParse(strChoice, out fWidth))
            {
                wellsStyle.wellTraProp.fLineWidth =
                    (float)fWidth;
            }

            // Trajectory color and line type are mapped back from their display names, in the same
            // way as the well name color.
            strChoice = Convert.ToString(
                cbx_TrajColorStyle.Properties.Items[cbx_TrajColorStyle.SelectedIndex]);
            wellsStyle.wellTraProp.wellTarColorStyle =
                StyleColorDefine.getColorTypyByName(strChoice);

            strChoice = Convert.ToString(
                cbx_TrajStyle.Properties.Items[cbx_TrajStyle.SelectedIndex]);
            wellsStyle.wellTraProp.wellTarLineStyle =
                StyleLineDefine.getLineTypyByName(strChoice);

            return true;
        }

        /// <summary>
        /// 井位置选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_surfaceName_Click(object sender, EventArgs e)
        {
            // No host has registered a selection source yet, so there is nothing to pick from.
            if (getSelectedDataHandler == null)
            {
                return;
            }

            // The dictionary maps selected GUIDs to an integer kind. The branches below pick the
            // GUID by that kind according to the chosen position.
            Dictionary<String, int> dicSelects = getSelectedDataHandler();
            String sGuid = "";
            string show=cbx_Location.Text;
            StylePositionType type = StylePositionDefine.getPositionTypyByName(show);

            //曲面
            if (type == StylePositionType.SURFACE_POS)
            {
                // The last entry in enumeration order whose value is 52 wins. If no entry matches,
                // sGuid stays empty and the lookups below run with it.
                foreach (KeyValuePair<String, int> pair in dicSelects)
                {
                    if (pair.Key != null && pair.Value == 52)
                    {
                        sGuid = pair.Key;
                    }
                }

                SurfaceEntity sf = DataManager.PublicDataInterface.getSurfaceData(project, sGuid);
                SurfaceProperty sp = PublicInterface.getNodePropertyInfoByGuid(project, sGuid, PropertyType.SURFACE) as SurfaceProperty;

                // A null surface entity ends the click before any field changes, so the earlier
                // reference remains.
                if (sf == null)
                {
                    return;
                }

                text_surface.Text = sp.ShowName;
                strWellNamePos=sp.ShowName;
                strWellNameSurface = sGuid;
                // The project path and the surface FilePath are joined by plain string
                // concatenation.
                strWellNameSurfaceFile = project.getProjectPath() + sf.FilePath;
                // Only these two template names change the type: the first gives 1, the second
                // gives 4. Any other template keeps the previous value.
                if(sp.TemplateName.Equals("海拔深度"))
                {
                    nWellNameSurfaceType = 1;
                }
                else if (sp.TemplateName.Equals("海拔时间"))
                {
                    nWellNameSurfaceType = 4;
                }
            
            }
            //标记
            else if (type == StylePositionType.MARK_POS)
            {
                // For a mark position, the last selected entry whose value is 34 is used instead.
                foreach (KeyValuePair<String, int> pair in dicSelects)
                {
                    if (pair.Key != null && pair.Value == 34)
                    {
                        sGuid = pair.Key;
                    }
                }

                MarkItemProperty mp = PublicInterface.getNodePropertyInfoByGuid(project, sGuid, PropertyType.MARK_ITEM) as MarkItemProperty;
                if (mp == null)
                {
                    return;
                }
                // The mark's folder is looked up through MarkFolderGuid, and its TableName is
                // stored in the file field in place of a path.
                MarkFolderProperty mFolder= PublicInterface.getNodePropertyInfoByGuid(project, mp.MarkFolderGuid, PropertyType.MARK_FOLDER) as MarkFolderProperty;

                text_surface.Text =mp.ShowName;
                strWellNamePos = mp.ShowName;
                strWellNameSurface = sGuid;
                strWellNameSurfaceFile = mFolder.TableName;
            }
        }

        /// <summary>
        /// Works the same way as btn_surfaceName_Click, but reads symbolPosCmboBoxEdit and fills
        /// the symbol text box and the strSymbol fields.
        /// </summary>
        private void symbolSurfaceButton_Click(object sender, EventArgs e)
        {
            if (getSelectedDataHandler == null)
            {
                return;
            }
            string sGuid = "";
            // Kind 52 is used for a surface position and kind 34 for a mark position, exactly as
            // for the well name picker.
            Dictionary<String, int> dicSelects = getSelectedDataHandler();
            string show=symbolPosCmboBoxEdit.Text;

            StylePositionType type = StylePositionDefine.getPositionTypyByName(show);
            if (type == StylePositionType.SURFACE_POS)
            {
                foreach (KeyValuePair<String, int> pair in dicSelects)
                {
                    if (pair.Key != null && pair.Value == 52)
                    {
                        sGuid = pair.Key;
                    }
                }
                SurfaceEntity sf = DataManager.PublicDataInterface.getSurfaceData(project, sGuid);
                SurfaceProperty sp = PublicInterface.getNodePropertyInfoByGuid(project, sGuid, PropertyType.SURFACE) as SurfaceProperty;

                // As with the well name, a null surface entity returns before anything changes.
                if (sf == null)
                {
                    return;
                }

                symbolPosSurfaceTextEdit.Text = sp.ShowName;
                strSymbolPos=sp.ShowName;
                strSymbolSurface = sGuid;
                strSymbolSurfaceFile = project.getProjectPath() + sf.FilePath;
                if (sp.TemplateName.Equals("海拔深度"))
                {
                    nSymbolSurfaceType = 1;
                }
                else if (sp.TemplateName.Equals("海拔时间"))
                {
                    nSymbolSurfaceType = 4;
                }
            }
            else if (type == StylePositionType.MARK_POS)
            {
                foreach (KeyValuePair<String, int> pair in dicSelects)
                {
                    if (pair.Key != null && pair.Value == 34)
                    {
                        sGuid = pair.Key;
                    }
                }

                MarkItemProperty mp = PublicInterface.getNodePropertyInfoByGuid(project, sGuid, PropertyType.MARK_ITEM) as MarkItemProperty;
                if (mp == null)
                {
                    return;
                }
                MarkFolderProperty mFolder = PublicInterface.getNodePropertyInfoByGuid(project, mp.MarkFolderGuid, PropertyType.MARK_FOLDER) as MarkFolderProperty;

                symbolPosSurfaceTextEdit.Text = mp.ShowName;
                strSymbolPos = mp.ShowName;
                strSymbolSurface = sGuid;
                strSymbolSurfaceFile = mFolder.TableName;
            }
        }

        /// <summary>
        /// The picker button is enabled only for the surface and mark positions.
        /// </summary>
        private void cbx_Location_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text is taken from the list entry at the new index and mapped back to a position
            // type before testing.
            string str = Convert.ToString(cbx_Location.Properties.Items[cbx_Location.SelectedIndex]);
            if (StylePositionType.SURFACE_POS == StylePositionDefine.getPositionTypyByName(str) ||
                 StylePositionType.MARK_POS == StylePositionDefine.getPositionTypyByName(str))
            {
                btn_surfaceName.Enabled = true;
            }
            else 
            {
                // Any other position discards the chosen reference and resets the type to 0, so a
                // later apply writes an empty reference.
                btn_surfaceName.Enabled = false;
                text_surface.Text = "";
                strWellNamePos = "";
                strWellNameSurface = "";
                strWellNameSurfaceFile = "";
                nWellNameSurfaceType = 0;
            }
        }

        private void symbolPosCmboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This mirrors cbx_Location_SelectedIndexChanged for the symbol position and the
            // strSymbol fields.
            string str = Convert.ToString(symbolPosCmboBoxEdit.Properties.Items[symbolPosCmboBoxEdit.SelectedIndex]);
            if (StylePositionType.SURFACE_POS == StylePositionDefine.getPositionTypyByName(str) ||
                StylePositionType.MARK_POS == StylePositionDefine.getPositionTypyByName(str))
            {
                symbolSurfaceButton.Enabled = true;
            }
            else
            {
                symbolSurfaceButton.Enabled = false;
                symbolPosSurfaceTextEdit.Text = "";
                strSymbolPos = "";
                strSymbolSurface = "";
                strSymbolSurfaceFile = "";
                nSymbolSurfaceType = 0;
            }
        }
        /// <summary>
        /// 是否显示、修改控件可用状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_WellName_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables the size, color, position and picker editors together.
            bool flag=((CheckEdit)sender).Checked;    //勾选容器

            cbx_WellNameSize.Enabled = flag;
            cbx_ColorStyle.Enabled = flag;
            cbx_Location.Enabled = flag;
            btn_surfaceName.Enabled = flag;
            text_surface.Enabled = flag;

            if (flag)
            {
                // When checked, the picker is enabled only if the position is neither top, middle
                // nor bottom. With the surface position, for example, the button and the text box
                // both become enabled.
                if (StylePositionType.TOP_POS == StylePositionDefine.getPositionTypyByName(cbx_Location.Text) ||
                    StylePositionType.MIDDLE_POS == StylePositionDefine.getPositionTypyByName(cbx_Location.Text) ||
                    StylePositionType.BOTTOM_POS == StylePositionDefine.getPositionTypyByName(cbx_Location.Text))
                {
                    btn_surfaceName.Enabled = false;
                }
                else
                {
                    btn_surfaceName.Enabled = true;
                }
                // The read-only text box follows the picker button's state.
                text_surface.Enabled = btn_surfaceName.Enabled;
            }
        }

        private void symbolCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the same rules as check_WellName_CheckedChanged to the symbol editors, using
            // symbolPosCmboBoxEdit.
            bool flag = ((CheckEdit)sender).Checked;    //勾选容器

            symbolSizeComboBoxEdit.Enabled = flag;
            symbolPosCmboBoxEdit.Enabled = flag;
            symbolSurfaceButton.Enabled = flag;
            symbolPosSurfaceTextEdit.Enabled = flag;
            
            if (flag)
            {
                if (StylePositionType.TOP_POS == StylePositionDefine.getPositionTypyByName(symbolPosCmboBoxEdit.Text) ||
                    StylePositionType.MIDDLE_POS == StylePositionDefine.getPositionTypyByName(symbolPosCmboBoxEdit.Text) ||
                    StylePositionType.BOTTOM_POS == StylePositionDefine.getPositionTypyByName(symbolPosCmboBoxEdit.Text))
                {
                    symbolSurfaceButton.Enabled = false;
                }
                else
                {
                    symbolSurfaceButton.Enabled = true;
                }
                symbolPosSurfaceTextEdit.Enabled = symbolSurfaceButton.Enabled;
            }
        }

        private void check_Traj_CheckedChanged(object sender, EventArgs e)
        {
            // The trajectory has no picker, so all three editors simply follow the check box.
            bool flag = ((CheckEdit)sender).Checked;    //勾选容器

            cbx_TrajColorStyle.Enabled = flag;
            cbx_TrajStyle.Enabled = flag;
            cbx_TrajWidth.Enabled = flag;
        }


        /// <summary>
        /// 新增选中数据接口
        /// </summary>
        /// <param name="type"></param>
        /// <param name="handler"></param>
        public void AddSelectedDataHandler(int type, GetSelectedDataHandler handler)
        {
            // Only type 1 is accepted; other types are ignored. Handlers are combined with +=, and
            // when several are registered, invoking the delegate returns the last handler's
            // dictionary.
            if (type == 1)
            {
                getSelectedDataHandler += handler;
            }
        }


        #endregion
    }
}
