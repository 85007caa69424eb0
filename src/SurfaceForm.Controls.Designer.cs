using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

namespace SurfaceForm
{
    public partial class SurfaceForm : TGS.ModuleInterface.Window.RibbonListenerWindow, TGS.ModuleInterface.Window.IWindowControl, TGS.ModuleInterface.Window.IGSWindow
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SurfaceForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemConstruct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPara = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemColor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLabel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemFillType = new DevExpress.XtraBars.BarSubItem();
            this.barItemFillRegion = new DevExpress.XtraBars.BarButtonItem();
            this.barItemFillNet = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportPointData = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportPointData = new DevExpress.XtraBars.BarButtonItem();
            this.btn_rangeSetting = new DevExpress.XtraBars.BarButtonItem();
            this.txt_scale = new DevExpress.XtraBars.BarEditItem();
            this.com_scale = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.txt_FrameType = new DevExpress.XtraBars.BarEditItem();
            this.com_FrameType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.txt_TickGridStyle = new DevExpress.XtraBars.BarEditItem();
            this.com_TickGridStyle = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btn_selectWell = new DevExpress.XtraBars.BarButtonItem();
            this.btn_findWell = new DevExpress.XtraBars.BarButtonItem();
            this.check_well = new DevExpress.XtraBars.BarCheckItem();
            this.check_symbol = new DevExpress.XtraBars.BarCheckItem();
            this.check_tra = new DevExpress.XtraBars.BarCheckItem();
            this.txt_SymbolShowType = new DevExpress.XtraBars.BarEditItem();
            this.com_SymbolShowType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.txt_symbolSz = new DevExpress.XtraBars.BarEditItem();
            this.com_symbolSz = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.txt_TrackType = new DevExpress.XtraBars.BarEditItem();
            this.com_TrackType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.txt_AdjustType = new DevExpress.XtraBars.BarEditItem();
            this.com_AdjustType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.baseStr = new DevExpress.XtraBars.BarEditItem();
            this.field = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.check_tickLine = new DevExpress.XtraBars.BarCheckItem();
            this.check_mainGridLine = new DevExpress.XtraBars.BarCheckItem();
            this.check_outerls = new DevExpress.XtraBars.BarCheckItem();
            this.check_middlels = new DevExpress.XtraBars.BarCheckItem();
            this.check_innerls = new DevExpress.XtraBars.BarCheckItem();
            this.newStr = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.line_tra = new DevExpress.XtraBars.BarCheckItem();
            this.font_well = new DevExpress.XtraBars.BarCheckItem();
            this.mainFont = new DevExpress.XtraBars.BarCheckItem();
            this.btnAddFacies = new DevExpress.XtraBars.BarButtonItem();
            this.btnDataTrend = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaciesName = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaciesProperty = new DevExpress.XtraBars.BarButtonItem();
            this.btnWellXoffset = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnWellYoffset = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btn_SelectUnit = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportPic = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportPDF = new DevExpress.XtraBars.BarButtonItem();
            this.btnGetWellPointData = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangeContour = new DevExpress.XtraBars.BarButtonItem();
            this.btn_addNewWell = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNodePoint = new DevExpress.XtraBars.BarButtonItem();
            this.btnNodePtProperty = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayerControl = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveTrend = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.btnScaleProp = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowScale = new DevExpress.XtraBars.BarCheckItem();
            this.btn_ShowClrBar = new DevExpress.XtraBars.BarCheckItem();
            this.btnClrBarPropertt = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutoSmooth = new DevExpress.XtraBars.BarButtonItem();
            this.btnPartSmooth = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddBorderLine = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddControlLine = new DevExpress.XtraBars.BarButtonItem();
            this.btnBorderProp = new DevExpress.XtraBars.BarButtonItem();
            this.btnControlProp = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteContour = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertImage = new DevExpress.XtraBars.BarButtonItem();
            this.btnThreePoint = new DevExpress.XtraBars.BarButtonItem();
            this.btnNorthPoint = new DevExpress.XtraBars.BarCheckItem();
            this.btnNorthPtProp = new DevExpress.XtraBars.BarButtonItem();
            this.btnArrow = new DevExpress.XtraBars.BarButtonItem();
            this.btnArrowProp = new DevExpress.XtraBars.BarButtonItem();
            this.btn_contourLineProp = new DevExpress.XtraBars.BarButtonItem();
            this.btn_contourLineData = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageSurface = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupContour = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupFacies = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLayer = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBaseShape = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageWorkSpace = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PageGroupRange = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PageGroupWell = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupResult = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupControlLine = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBorder = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_scale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_FrameType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_TickGridStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_SymbolShowType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_symbolSz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_TrackType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_AdjustType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemConstruct,
            this.barButtonItemPara,
            this.barButtonItemColor,
            this.barButtonItemLabel,
            this.barSubItemFillType,
            this.barItemFillRegion,
            this.barItemFillNet,
            this.btnImportPointData,
            this.btnExportPointData,
            this.btn_rangeSetting,
            this.txt_scale,
            this.txt_FrameType,
            this.txt_TickGridStyle,
            this.btn_selectWell,
            this.btn_findWell,
            this.check_well,
            this.check_symbol,
            this.check_tra,
            this.txt_SymbolShowType,
            this.txt_symbolSz,
            this.txt_TrackType,
            this.txt_AdjustType,
            this.baseStr,
            this.check_tickLine,
            this.check_mainGridLine,
            this.check_outerls,
            this.check_middlels,
            this.check_innerls,
            this.newStr,
            this.line_tra,
            this.font_well,
            this.mainFont,
            this.btnAddFacies,
            this.btnDataTrend,
            this.btnFaciesName,
            this.btnFaciesProperty,
            this.btnWellXoffset,
            this.btnWellYoffset,
            this.btn_SelectUnit,
            this.btnSave,
            this.btnExportPic,
            this.btnExportPDF,
            this.btnGetWellPointData,
            this.btnChangeContour,
            this.btn_addNewWell,
            this.btnAddNodePoint,
            this.btnNodePtProperty,
            this.btnLayerControl,
            this.btnSaveTrend,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barStaticItem4,
            this.btnScaleProp,
            this.btnShowScale,
            this.btn_ShowClrBar,
            this.btnClrBarPropertt,
            this.btnAutoSmooth,
            this.btnPartSmooth,
            this.btnAddBorderLine,
            this.btnAddControlLine,
            this.btnBorderProp,
            this.btnControlProp,
            this.btnDeleteContour,
            this.btnInsertImage,
            this.btnThreePoint,
            this.btnNorthPoint,
            this.btnNorthPtProp,
            this.btnArrow,
            this.btnArrowProp,
            this.btn_contourLineProp,
            this.btn_contourLineData});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 86;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageSurface,
            this.ribbonPageWorkSpace});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.com_scale,
            this.com_FrameType,
            this.com_TickGridStyle,
            this.com_SymbolShowType,
            this.com_symbolSz,
            this.com_TrackType,
            this.com_AdjustType,
            this.field,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbon.Size = new System.Drawing.Size(1743, 184);
            // 
            // barButtonItemConstruct
            // 
            this.barButtonItemConstruct.Caption = "等值线";
            this.barButtonItemConstruct.Id = 1;
            this.barButtonItemConstruct.ImageOptions.Image = global::SurfaceForm.Properties.Resources.等值线;
            this.barButtonItemConstruct.Name = "barButtonItemConstruct";
            this.barButtonItemConstruct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConstruct_ItemClick);
            // 
            // barButtonItemPara
            // 
            this.barButtonItemPara.Caption = "参数设置";
            this.barButtonItemPara.Id = 3;
            this.barButtonItemPara.ImageOptions.Image = global::SurfaceForm.Properties.Resources.参数设置;
            this.barButtonItemPara.Name = "barButtonItemPara";
            this.barButtonItemPara.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPara_ItemClick);
            // 
            // barButtonItemColor
            // 
            this.barButtonItemColor.Caption = "填充设置";
            this.barButtonItemColor.Id = 4;
            this.barButtonItemColor.ImageOptions.Image = global::SurfaceForm.Properties.Resources.填充设置;
            this.barButtonItemColor.Name = "barButtonItemColor";
            this.barButtonItemColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemColor_ItemClick);
            // 
            // barButtonItemLabel
            // 
            this.barButtonItemLabel.Caption = "标注设置";
            this.barButtonItemLabel.Id = 5;
            this.barButtonItemLabel.ImageOptions.Image = global::SurfaceForm.Properties.Resources.标注设置;
            this.barButtonItemLabel.Name = "barButtonItemLabel";
            this.barButtonItemLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLabel_ItemClick);
            // 
            // barSubItemFillType
            // 
            this.barSubItemFillType.Caption = "填充方式";
            this.barSubItemFillType.Id = 7;
            this.barSubItemFillType.ImageOptions.Image = global::SurfaceForm.Properties.Resources.填充方式;
            this.barSubItemFillType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemFillRegion, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemFillNet)});
            this.barSubItemFillType.Name = "barSubItemFillType";
            this.barSubItemFillType.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barItemFillRegion
            // 
            this.barItemFillRegion.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemFillRegion.Caption = "区域填充";
            this.barItemFillRegion.Down = true;
            this.barItemFillRegion.GroupIndex = 2;
            this.barItemFillRegion.Id = 8;
            this.barItemFillRegion.Name = "barItemFillRegion";
            this.barItemFillRegion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemFillRegion_ItemClick);
            // 
            // barItemFillNet
            // 
            this.barItemFillNet.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemFillNet.Caption = "网格填充";
            this.barItemFillNet.GroupIndex = 2;
            this.barItemFillNet.Id = 9;
            this.barItemFillNet.Name = "barItemFillNet";
            this.barItemFillNet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemFillNet_ItemClick);
            // 
            // btnImportPointData
            // 
            this.btnImportPointData.Caption = "导入插值数据";
            this.btnImportPointData.Id = 10;
            this.btnImportPointData.ImageOptions.Image = global::SurfaceForm.Properties.Resources.导入插值数据;
            this.btnImportPointData.Name = "btnImportPointData";
            this.btnImportPointData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportPointData_ItemClick);
            // 
            // btnExportPointData
            // 
            this.btnExportPointData.Caption = "导出插值数据";
            this.btnExportPointData.Id = 11;
            this.btnExportPointData.ImageOptions.Image = global::SurfaceForm.Properties.Resources.导出插值数据;
            this.btnExportPointData.Name = "btnExportPointData";
            this.btnExportPointData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportPointData_ItemClick);
            // 
            // btn_rangeSetting
            // 
            this.btn_rangeSetting.Caption = "范围设置";
            this.btn_rangeSetting.Id = 12;
            this.btn_rangeSetting.ImageOptions.Image = global::SurfaceForm.Properties.Resources.范围设置;
            this.btn_rangeSetting.Name = "btn_rangeSetting";
            this.btn_rangeSetting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_rangeSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_rangeSetting_ItemClick);
            // 
            // txt_scale
            // 
            this.txt_scale.Caption = "比例1:";
            this.txt_scale.Edit = this.com_scale;
            this.txt_scale.EditWidth = 99;
            this.txt_scale.Id = 13;
            this.txt_scale.Name = "txt_scale";
            this.txt_scale.EditValueChanged += new System.EventHandler(this.txt_scale_EditValueChanged);
            // 
            // com_scale
            // 
            this.com_scale.AutoHeight = false;
            this.com_scale.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_scale.Items.AddRange(new object[] {
            "2000",
            "5000",
            "8000",
            "10000",
            "15000",
            "20000",
            "25000",
            "50000"});
            this.com_scale.Name = "com_scale";
            // 
            // txt_FrameType
            // 
            this.txt_FrameType.Caption = "边框";
            this.txt_FrameType.Edit = this.com_FrameType;
            this.txt_FrameType.EditWidth = 110;
            this.txt_FrameType.Id = 14;
            this.txt_FrameType.Name = "txt_FrameType";
            this.txt_FrameType.EditValueChanged += new System.EventHandler(this.txt_FrameType_EditValueChanged);
            // 
            // com_FrameType
            // 
            this.com_FrameType.AutoHeight = false;
            this.com_FrameType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_FrameType.Name = "com_FrameType";
            this.com_FrameType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // txt_TickGridStyle
            // 
            this.txt_TickGridStyle.Caption = "刻度";
            this.txt_TickGridStyle.Edit = this.com_TickGridStyle;
            this.txt_TickGridStyle.EditWidth = 110;
            this.txt_TickGridStyle.Id = 15;
            this.txt_TickGridStyle.Name = "txt_TickGridStyle";
            this.txt_TickGridStyle.EditValueChanged += new System.EventHandler(this.txt_TickGridStyle_EditValueChanged);
            // 
            // com_TickGridStyle
            // 
            this.com_TickGridStyle.AutoHeight = false;
            this.com_TickGridStyle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_TickGridStyle.Name = "com_TickGridStyle";
            this.com_TickGridStyle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btn_selectWell
            // 
            this.btn_selectWell.Caption = "井位选择";
            this.btn_selectWell.Id = 16;
            this.btn_selectWell.ImageOptions.Image = global::SurfaceForm.Properties.Resources.井点;
            this.btn_selectWell.Name = "btn_selectWell";
            this.btn_selectWell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_selectWell_ItemClick);
            // 
            // btn_findWell
            // 
            this.btn_findWell.Caption = "查找井位";
            this.btn_findWell.Id = 18;
            this.btn_findWell.ImageOptions.Image = global::SurfaceForm.Properties.Resources.查找井位;
            this.btn_findWell.Name = "btn_findWell";
            this.btn_findWell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_findWell_ItemClick);
            // 
            // check_well
            // 
            this.check_well.BindableChecked = true;
            this.check_well.Caption = "井名";
            this.check_well.Checked = true;
            this.check_well.Id = 19;
            this.check_well.ImageOptions.Image = global::SurfaceForm.Properties.Resources.井名;
            this.check_well.Name = "check_well";
            this.check_well.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.check_well.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.check_well_CheckedChanged);
            // 
            // check_symbol
            // 
            this.check_symbol.BindableChecked = true;
            this.check_symbol.Caption = "井点";
            this.check_symbol.Checked = true;
            this.check_symbol.Id = 21;
            this.check_symbol.ImageOptions.Image = global::SurfaceForm.Properties.Resources.井点;
            this.check_symbol.Name = "check_symbol";
            this.check_symbol.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.check_symbol.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.check_symbol_CheckedChanged);
            // 
            // check_tra
            // 
            this.check_tra.Caption = "井轨迹";
            this.check_tra.Id = 23;
            this.check_tra.ImageOptions.Image = global::SurfaceForm.Properties.Resources.井轨迹;
            this.check_tra.Name = "check_tra";
            this.check_tra.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.check_tra.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.check_tra_CheckedChanged);
            // 
            // txt_SymbolShowType
            // 
            this.txt_SymbolShowType.Caption = "井点位置";
            this.txt_SymbolShowType.Edit = this.com_SymbolShowType;
            this.txt_SymbolShowType.EditWidth = 90;
            this.txt_SymbolShowType.Id = 25;
            this.txt_SymbolShowType.ImageOptions.Image = global::SurfaceForm.Properties.Resources.井位置;
            this.txt_SymbolShowType.Name = "txt_SymbolShowType";
            this.txt_SymbolShowType.EditValueChanged += new System.EventHandler(this.txt_SymbolShowType_EditValueChanged);
            // 
            // com_SymbolShowType
            // 
            this.com_SymbolShowType.AutoHeight = false;
            this.com_SymbolShowType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_SymbolShowType.Name = "com_SymbolShowType";
            this.com_SymbolShowType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // txt_symbolSz
            // 
            this.txt_symbolSz.Caption = "井点大小";
            this.txt_symbolSz.Edit = this.com_symbolSz;
            this.txt_symbolSz.EditWidth = 90;
            this.txt_symbolSz.Id = 26;
            this.txt_symbolSz.ImageOptions.Image = global::SurfaceForm.Properties.Resources.井大小;
            this.txt_symbolSz.Name = "txt_symbolSz";
            this.txt_symbolSz.EditValueChanged += new System.EventHandler(this.txt_symbolSz_EditValueChanged);
            // 
            // com_symbolSz
            // 
            this.com_symbolSz.AutoHeight = false;
            this.com_symbolSz.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_symbolSz.Items.AddRange(new object[] {
            "3",
            "5",
            "15",
            "20"});
            this.com_symbolSz.Name = "com_symbolSz";
            // 
            // txt_TrackType
            // 
            this.txt_TrackType.Caption = "井轨迹段";
            this.txt_TrackType.Edit = this.com_TrackType;
            this.txt_TrackType.EditWidth = 90;
            this.txt_TrackType.Id = 27;
            this.txt_TrackType.ImageOptions.Image = global::SurfaceForm.Properties.Resources.井轨迹段;
            this.txt_TrackType.Name = "txt_TrackType";
            this.txt_TrackType.EditValueChanged += new System.EventHandler(this.txt_TrackType_EditValueChanged);
            // 
            // com_TrackType
            // 
            this.com_TrackType.AutoHeight = false;
            this.com_TrackType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_TrackType.Name = "com_TrackType";
            this.com_TrackType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // txt_AdjustType
            // 
            this.txt_AdjustType.Caption = "校正方式";
            this.txt_AdjustType.Edit = this.com_AdjustType;
            this.txt_AdjustType.EditWidth = 75;
            this.txt_AdjustType.Id = 28;
            this.txt_AdjustType.ImageOptions.Image = global::SurfaceForm.Properties.Resources.校正方式;
            this.txt_AdjustType.Name = "txt_AdjustType";
            this.txt_AdjustType.EditValueChanged += new System.EventHandler(this.txt_AdjustType_EditValueChanged);
            // 
            // com_AdjustType
            // 
            this.com_AdjustType.AutoHeight = false;
            this.com_AdjustType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_AdjustType.Name = "com_AdjustType";
            this.com_AdjustType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // baseStr
            // 
            this.baseStr.Caption = "处理字符";
            this.baseStr.Edit = this.field;
            this.baseStr.EditWidth = 75;
            this.baseStr.Id = 29;
            this.baseStr.ImageOptions.Image = global::SurfaceForm.Properties.Resources.处理字符;
            this.baseStr.Name = "baseStr";
            this.baseStr.EditValueChanged += new System.EventHandler(this.baseStr_EditValueChanged);
            // 
            // field
            // 
            this.field.AutoHeight = false;
            this.field.Name = "field";
            // 
            // check_tickLine
            // 
            this.check_tickLine.Caption = "刻度线";
            this.check_tickLine.Id = 31;
            this.check_tickLine.ImageOptions.Image = global::SurfaceForm.Properties.Resources.刻度线;
            this.check_tickLine.Name = "check_tickLine";
            this.check_tickLine.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StyleLine_CheckedChanged);
            // 
            // check_mainGridLine
            // 
            this.check_mainGridLine.Caption = "主网格";
            this.check_mainGridLine.Id = 32;
            this.check_mainGridLine.ImageOptions.Image = global::SurfaceForm.Properties.Resources.主网格;
            this.check_mainGridLine.Name = "check_mainGridLine";
            this.check_mainGridLine.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StyleLine_CheckedChanged);
            // 
            // check_outerls
            // 
            this.check_outerls.Caption = "外边框";
            this.check_outerls.Id = 34;
            this.check_outerls.ImageOptions.Image = global::SurfaceForm.Properties.Resources.外边框;
            this.check_outerls.Name = "check_outerls";
            this.check_outerls.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StyleLine_CheckedChanged);
            // 
            // check_middlels
            // 
            this.check_middlels.Caption = "中边框";
            this.check_middlels.Id = 35;
            this.check_middlels.ImageOptions.Image = global::SurfaceForm.Properties.Resources.中边框;
            this.check_middlels.Name = "check_middlels";
            this.check_middlels.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StyleLine_CheckedChanged);
            // 
            // check_innerls
            // 
            this.check_innerls.Caption = "内边框";
            this.check_innerls.Id = 36;
            this.check_innerls.ImageOptions.Image = global::SurfaceForm.Properties.Resources.内边框;
            this.check_innerls.Name = "check_innerls";
            this.check_innerls.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StyleLine_CheckedChanged);
            // 
            // newStr
            // 
            this.newStr.Caption = "附加字符";
            this.newStr.Edit = this.repositoryItemTextEdit1;
            this.newStr.EditWidth = 75;
            this.newStr.Id = 37;
            this.newStr.ImageOptions.Image = global::SurfaceForm.Properties.Resources.附加字符;
            this.newStr.Name = "newStr";
            this.newStr.EditValueChanged += new System.EventHandler(this.newStr_EditValueChanged);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // line_tra
            // 
            this.line_tra.Caption = "井轨迹";
            this.line_tra.Id = 38;
            this.line_tra.ImageOptions.Image = global::SurfaceForm.Properties.Resources.井轨迹;
            this.line_tra.Name = "line_tra";
            this.line_tra.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StyleLine_CheckedChanged);
            // 
            // font_well
            // 
            this.font_well.Caption = "井名";
            this.font_well.Id = 39;
            this.font_well.Name = "font_well";
            this.font_well.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.font_CheckedChanged);
            // 
            // mainFont
            // 
            this.mainFont.Caption = "主标注";
            this.mainFont.Id = 40;
            this.mainFont.Name = "mainFont";
            this.mainFont.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.font_CheckedChanged);
            // 
            // btnAddFacies
            // 
            this.btnAddFacies.Caption = "相边界";
            this.btnAddFacies.Id = 12;
            this.btnAddFacies.ImageOptions.Image = global::SurfaceForm.Properties.Resources.相边界;
            this.btnAddFacies.Name = "btnAddFacies";
            this.btnAddFacies.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddFacies_ItemClick);
            // 
            // btnDataTrend
            // 
            this.btnDataTrend.Caption = "导入数据";
            this.btnDataTrend.Id = 38;
            this.btnDataTrend.ImageOptions.Image = global::SurfaceForm.Properties.Resources.导入数据;
            this.btnDataTrend.Name = "btnDataTrend";
            this.btnDataTrend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDataTrend_ItemClick);
            // 
            // btnFaciesName
            // 
            this.btnFaciesName.Caption = "相名称";
            this.btnFaciesName.Id = 42;
            this.btnFaciesName.ImageOptions.Image = global::SurfaceForm.Properties.Resources.相名称;
            this.btnFaciesName.Name = "btnFaciesName";
            this.btnFaciesName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaciesName_ItemClick);
            // 
            // btnFaciesProperty
            // 
            this.btnFaciesProperty.Caption = "属性设置";
            this.btnFaciesProperty.Id = 43;
            this.btnFaciesProperty.ImageOptions.Image = global::SurfaceForm.Properties.Resources.属性设置;
            this.btnFaciesProperty.Name = "btnFaciesProperty";
            this.btnFaciesProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaciesProperty_ItemClick);
            // 
            // btnWellXoffset
            // 
            this.btnWellXoffset.Caption = "方向";
            this.btnWellXoffset.Edit = this.repositoryItemTextEdit2;
            this.btnWellXoffset.EditWidth = 60;
            this.btnWellXoffset.Id = 44;
            this.btnWellXoffset.ImageOptions.Image = global::SurfaceForm.Properties.Resources.X方向偏移;
            this.btnWellXoffset.Name = "btnWellXoffset";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // btnWellYoffset
            // 
            this.btnWellYoffset.Caption = "方向";
            this.btnWellYoffset.Edit = this.repositoryItemTextEdit3;
            this.btnWellYoffset.EditWidth = 60;
            this.btnWellYoffset.Id = 45;
            this.btnWellYoffset.ImageOptions.Image = global::SurfaceForm.Properties.Resources.Y方向偏移;
            this.btnWellYoffset.Name = "btnWellYoffset";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // btn_SelectUnit
            // 
            this.btn_SelectUnit.Caption = "层位选择";
            this.btn_SelectUnit.Id = 46;
            this.btn_SelectUnit.ImageOptions.LargeImage = global::SurfaceForm.Properties.Resources.tubiao31_61;
            this.btn_SelectUnit.Name = "btn_SelectUnit";
            this.btn_SelectUnit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_SelectUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_SelectUnit_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.Id = 44;
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Name = "btnSave";
            this.btnSave.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnExportPic
            // 
            this.btnExportPic.Caption = "导出图片";
            this.btnExportPic.Id = 45;
            this.btnExportPic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportPic.ImageOptions.Image")));
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnExportPic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportPic_ItemClick);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Caption = "导出PDF";
            this.btnExportPDF.Id = 46;
            this.btnExportPDF.ImageOptions.Image = global::SurfaceForm.Properties.Resources.导出PDF;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnExportPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportPDF_ItemClick);
            // 
            // btnGetWellPointData
            // 
            this.btnGetWellPointData.Caption = "提取数据";
            this.btnGetWellPointData.Id = 47;
            this.btnGetWellPointData.ImageOptions.Image = global::SurfaceForm.Properties.Resources.提取数据;
            this.btnGetWellPointData.Name = "btnGetWellPointData";
            this.btnGetWellPointData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGetWellPointData_ItemClick);
            // 
            // btnChangeContour
            // 
            this.btnChangeContour.Caption = "等值线切换";
            this.btnChangeContour.Id = 48;
            this.btnChangeContour.ImageOptions.Image = global::SurfaceForm.Properties.Resources.等值线切换;
            this.btnChangeContour.Name = "btnChangeContour";
            this.btnChangeContour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangeContour_ItemClick);
            // 
            // btn_addNewWell
            // 
            this.btn_addNewWell.Caption = "图面加井";
            this.btn_addNewWell.Id = 47;
            this.btn_addNewWell.ImageOptions.Image = global::SurfaceForm.Properties.Resources.图面加井;
            this.btn_addNewWell.Name = "btn_addNewWell";
            this.btn_addNewWell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_addNewWell_ItemClick);
            // 
            // btnAddNodePoint
            // 
            this.btnAddNodePoint.Caption = "添加插值点";
            this.btnAddNodePoint.Id = 49;
            this.btnAddNodePoint.ImageOptions.Image = global::SurfaceForm.Properties.Resources.添加插值点;
            this.btnAddNodePoint.Name = "btnAddNodePoint";
            this.btnAddNodePoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNodePoint_ItemClick);
            // 
            // btnNodePtProperty
            // 
            this.btnNodePtProperty.Caption = "插值点属性";
            this.btnNodePtProperty.Id = 50;
            this.btnNodePtProperty.ImageOptions.Image = global::SurfaceForm.Properties.Resources.插值点属性;
            this.btnNodePtProperty.Name = "btnNodePtProperty";
            this.btnNodePtProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNodePtProperty_ItemClick);
            // 
            // btnLayerControl
            // 
            this.btnLayerControl.Caption = "图层显隐";
            this.btnLayerControl.Id = 51;
            this.btnLayerControl.ImageOptions.Image = global::SurfaceForm.Properties.Resources.图层显隐;
            this.btnLayerControl.Name = "btnLayerControl";
            this.btnLayerControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnLayerControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayerControl_ItemClick);
            // 
            // btnSaveTrend
            // 
            this.btnSaveTrend.Caption = "保存数据";
            this.btnSaveTrend.Id = 49;
            this.btnSaveTrend.ImageOptions.Image = global::SurfaceForm.Properties.Resources.保存数据;
            this.btnSaveTrend.Name = "btnSaveTrend";
            this.btnSaveTrend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveTrend_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "井名偏移量";
            this.barStaticItem1.Id = 53;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "m";
            this.barStaticItem2.Id = 54;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "m";
            this.barStaticItem3.Id = 55;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Id = 56;
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // btnScaleProp
            // 
            this.btnScaleProp.Caption = "属性设置";
            this.btnScaleProp.Id = 58;
            this.btnScaleProp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnScaleProp.ImageOptions.Image")));
            this.btnScaleProp.Name = "btnScaleProp";
            this.btnScaleProp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScaleProp_ItemClick);
            // 
            // btnShowScale
            // 
            this.btnShowScale.Caption = "比例尺";
            this.btnShowScale.Id = 59;
            this.btnShowScale.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShowScale.ImageOptions.Image")));
            this.btnShowScale.Name = "btnShowScale";
            this.btnShowScale.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowScale_CheckedChanged);
            // 
            // btn_ShowClrBar
            // 
            this.btn_ShowClrBar.Caption = "色标";
            this.btn_ShowClrBar.Id = 62;
            this.btn_ShowClrBar.Name = "btn_ShowClrBar";
            this.btn_ShowClrBar.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ShowClrBar_ItemClick);
            // 
            // btnClrBarPropertt
            // 
            this.btnClrBarPropertt.Caption = "色标设置";
            this.btnClrBarPropertt.Id = 63;
            this.btnClrBarPropertt.Name = "btnClrBarPropertt";
            this.btnClrBarPropertt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClrBarPropertt_ItemClick);
            // 
            // btnAutoSmooth
            // 
            this.btnAutoSmooth.Caption = "自动圆滑";
            this.btnAutoSmooth.Id = 62;
            this.btnAutoSmooth.Name = "btnAutoSmooth";
            this.btnAutoSmooth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAutoSmooth_ItemClick);
            // 
            // btnPartSmooth
            // 
            this.btnPartSmooth.Caption = "局部圆滑";
            this.btnPartSmooth.Id = 63;
            this.btnPartSmooth.Name = "btnPartSmooth";
            this.btnPartSmooth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPartSmooth_ItemClick);
            // 
            // btnAddBorderLine
            // 
            this.btnAddBorderLine.Caption = "添加边界线";
            this.btnAddBorderLine.Id = 64;
            this.btnAddBorderLine.Name = "btnAddBorderLine";
            this.btnAddBorderLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddBorderLine_ItemClick);
            // 
            // btnAddControlLine
            // 
            this.btnAddControlLine.Caption = "添加控制线";
            this.btnAddControlLine.Id = 65;
            this.btnAddControlLine.Name = "btnAddControlLine";
            this.btnAddControlLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddControlLine_ItemClick);
            // 
            // btnBorderProp
            // 
            this.btnBorderProp.Caption = "边界线设置";
            this.btnBorderProp.Id = 71;
            this.btnBorderProp.Name = "btnBorderProp";
            this.btnBorderProp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBorderProp_ItemClick);
            // 
            // btnControlProp
            // 
            this.btnControlProp.Caption = "控制线设置";
            this.btnControlProp.Id = 72;
            this.btnControlProp.Name = "btnControlProp";
            this.btnControlProp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlProp_ItemClick);
            // 
            // btnDeleteContour
            // 
            this.btnDeleteContour.Caption = "删除等值图";
            this.btnDeleteContour.Id = 74;
            this.btnDeleteContour.Name = "btnDeleteContour";
            this.btnDeleteContour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteContour_ItemClick);
            // 
            // btnInsertImage
            // 
            this.btnInsertImage.Caption = "插入图片";
            this.btnInsertImage.Id = 76;
            this.btnInsertImage.Name = "btnInsertImage";
            this.btnInsertImage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnInsertImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInsertImage_ItemClick);
            // 
            // btnThreePoint
            // 
            this.btnThreePoint.Caption = "三点定位";
            this.btnThreePoint.Id = 77;
            this.btnThreePoint.Name = "btnThreePoint";
            this.btnThreePoint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnThreePoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnThreePoint_ItemClick);
            // 
            // btnNorthPoint
            // 
            this.btnNorthPoint.Caption = "指北针";
            this.btnNorthPoint.Id = 78;
            this.btnNorthPoint.Name = "btnNorthPoint";
            this.btnNorthPoint.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNorthPoint_CheckedChanged);
            // 
            // btnNorthPtProp
            // 
            this.btnNorthPtProp.Caption = "指北针设置";
            this.btnNorthPtProp.Id = 79;
            this.btnNorthPtProp.Name = "btnNorthPtProp";
            this.btnNorthPtProp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNorthPtProp_ItemClick);
            // 
            // btnArrow
            // 
            this.btnArrow.Caption = "古水流";
            this.btnArrow.Id = 80;
            this.btnArrow.Name = "btnArrow";
            this.btnArrow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArrow_ItemClick);
            // 
            // btnArrowProp
            // 
            this.btnArrowProp.Caption = "古水流设置";
            this.btnArrowProp.Id = 82;
            this.btnArrowProp.Name = "btnArrowProp";
            this.btnArrowProp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArrowProp_ItemClick);
            // 
            // btn_contourLineProp
            // 
            this.btn_contourLineProp.Caption = "等值线设置";
            this.btn_contourLineProp.Id = 84;
            this.btn_contourLineProp.Name = "btn_contourLineProp";
            this.btn_contourLineProp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_contourLineProp_ItemClick);
            // 
            // btn_contourLineData
            // 
            this.btn_contourLineData.Caption = "等值线范围设置";
            this.btn_contourLineData.Id = 85;
            this.btn_contourLineData.Name = "btn_contourLineData";
            this.btn_contourLineData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_contourLineData_ItemClick);
            // 
            // ribbonPageSurface
            // 
            this.ribbonPageSurface.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupContour,
            this.ribbonPageGroupFacies,
            this.ribbonPageGroupView,
            this.ribbonPageGroupLayer,
            this.ribbonPageGroupBaseShape,
            this.ribbonPageGroupControlLine,
            this.ribbonPageGroupBorder});
            this.ribbonPageSurface.Name = "ribbonPageSurface";
            this.ribbonPageSurface.Text = "平面分析";
            this.ribbonPageSurface.Visible = false;
            // 
            // ribbonPageGroupContour
            // 
            this.ribbonPageGroupContour.AllowTextClipping = false;
            this.ribbonPageGroupContour.ItemLinks.Add(this.btnGetWellPointData);
            this.ribbonPageGroupContour.ItemLinks.Add(this.btnDataTrend);
            this.ribbonPageGroupContour.ItemLinks.Add(this.barButtonItemConstruct, true);
            this.ribbonPageGroupContour.ItemLinks.Add(this.btnChangeContour);
            this.ribbonPageGroupContour.ItemLinks.Add(this.btnDeleteContour);
            this.ribbonPageGroupContour.ItemLinks.Add(this.barButtonItemPara, true);
            this.ribbonPageGroupContour.ItemLinks.Add(this.barButtonItemColor);
            this.ribbonPageGroupContour.ItemLinks.Add(this.barButtonItemLabel);
            this.ribbonPageGroupContour.ItemLinks.Add(this.btn_contourLineProp);
            this.ribbonPageGroupContour.ItemLinks.Add(this.btn_contourLineData);
            this.ribbonPageGroupContour.ItemLinks.Add(this.barSubItemFillType);
            this.ribbonPageGroupContour.ItemLinks.Add(this.btnImportPointData);
            this.ribbonPageGroupContour.ItemLinks.Add(this.btnExportPointData);
            this.ribbonPageGroupContour.ItemLinks.Add(this.btnAddNodePoint);
            this.ribbonPageGroupContour.ItemLinks.Add(this.btnNodePtProperty);
            this.ribbonPageGroupContour.ItemLinks.Add(this.btnSaveTrend);
            this.ribbonPageGroupContour.ItemLinks.Add(this.btnAutoSmooth, true);
            this.ribbonPageGroupContour.ItemLinks.Add(this.btnPartSmooth);
            this.ribbonPageGroupContour.Name = "ribbonPageGroupContour";
            this.ribbonPageGroupContour.ShowCaptionButton = false;
            this.ribbonPageGroupContour.Text = "等值线";
            // 
            // ribbonPageGroupFacies
            // 
            this.ribbonPageGroupFacies.AllowTextClipping = false;
            this.ribbonPageGroupFacies.ItemLinks.Add(this.btnAddFacies);
            this.ribbonPageGroupFacies.ItemLinks.Add(this.btnFaciesName);
            this.ribbonPageGroupFacies.ItemLinks.Add(this.btnFaciesProperty);
            this.ribbonPageGroupFacies.Name = "ribbonPageGroupFacies";
            this.ribbonPageGroupFacies.ShowCaptionButton = false;
            this.ribbonPageGroupFacies.Text = "沉积相";
            // 
            // ribbonPageGroupView
            // 
            this.ribbonPageGroupView.AllowTextClipping = false;
            this.ribbonPageGroupView.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroupView.ItemLinks.Add(this.btnExportPic);
            this.ribbonPageGroupView.ItemLinks.Add(this.btnExportPDF);
            this.ribbonPageGroupView.Name = "ribbonPageGroupView";
            this.ribbonPageGroupView.ShowCaptionButton = false;
            this.ribbonPageGroupView.Text = "视图";
            // 
            // ribbonPageGroupLayer
            // 
            this.ribbonPageGroupLayer.AllowTextClipping = false;
            this.ribbonPageGroupLayer.ItemLinks.Add(this.btnLayerControl);
            this.ribbonPageGroupLayer.Name = "ribbonPageGroupLayer";
            this.ribbonPageGroupLayer.ShowCaptionButton = false;
            this.ribbonPageGroupLayer.Text = "图层";
            // 
            // ribbonPageGroupBaseShape
            // 
            this.ribbonPageGroupBaseShape.AllowTextClipping = false;
            this.ribbonPageGroupBaseShape.ItemLinks.Add(this.btnShowScale);
            this.ribbonPageGroupBaseShape.ItemLinks.Add(this.btnScaleProp);
            this.ribbonPageGroupBaseShape.ItemLinks.Add(this.btn_ShowClrBar, true);
            this.ribbonPageGroupBaseShape.ItemLinks.Add(this.btnClrBarPropertt);
            this.ribbonPageGroupBaseShape.Name = "ribbonPageGroupBaseShape";
            this.ribbonPageGroupBaseShape.ShowCaptionButton = false;
            this.ribbonPageGroupBaseShape.Text = "基本图元";
            // 
            // ribbonPageWorkSpace
            // 
            this.ribbonPageWorkSpace.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.PageGroupRange,
            this.PageGroupWell});
            this.ribbonPageWorkSpace.Name = "ribbonPageWorkSpace";
            this.ribbonPageWorkSpace.Text = "工区属性";
            this.ribbonPageWorkSpace.Visible = false;
            // 
            // PageGroupRange
            // 
            this.PageGroupRange.ItemLinks.Add(this.btn_rangeSetting);
            this.PageGroupRange.ItemLinks.Add(this.txt_scale, true);
            this.PageGroupRange.ItemLinks.Add(this.txt_FrameType);
            this.PageGroupRange.ItemLinks.Add(this.txt_TickGridStyle);
            this.PageGroupRange.Name = "PageGroupRange";
            this.PageGroupRange.ShowCaptionButton = false;
            this.PageGroupRange.Text = "范围、边框和刻度";
            // 
            // PageGroupWell
            // 
            this.PageGroupWell.ItemLinks.Add(this.btn_selectWell);
            this.PageGroupWell.ItemLinks.Add(this.btn_findWell);
            this.PageGroupWell.ItemLinks.Add(this.btn_addNewWell);
            this.PageGroupWell.ItemLinks.Add(this.btn_SelectUnit);
            this.PageGroupWell.ItemLinks.Add(this.check_well, true);
            this.PageGroupWell.ItemLinks.Add(this.check_symbol);
            this.PageGroupWell.ItemLinks.Add(this.check_tra);
            this.PageGroupWell.ItemLinks.Add(this.txt_SymbolShowType, true);
            this.PageGroupWell.ItemLinks.Add(this.txt_symbolSz);
            this.PageGroupWell.ItemLinks.Add(this.txt_TrackType);
            this.PageGroupWell.ItemLinks.Add(this.txt_AdjustType, true);
            this.PageGroupWell.ItemLinks.Add(this.baseStr);
            this.PageGroupWell.ItemLinks.Add(this.newStr);
            this.PageGroupWell.ItemLinks.Add(this.barStaticItem1);
            this.PageGroupWell.ItemLinks.Add(this.btnWellXoffset);
            this.PageGroupWell.ItemLinks.Add(this.btnWellYoffset);
            this.PageGroupWell.ItemLinks.Add(this.barStaticItem4);
            this.PageGroupWell.ItemLinks.Add(this.barStaticItem2);
            this.PageGroupWell.ItemLinks.Add(this.barStaticItem3);
            this.PageGroupWell.ItemLinks.Add(this.check_outerls, true);
            this.PageGroupWell.ItemLinks.Add(this.check_middlels);
            this.PageGroupWell.ItemLinks.Add(this.check_innerls);
            this.PageGroupWell.ItemLinks.Add(this.check_tickLine);
            this.PageGroupWell.ItemLinks.Add(this.check_mainGridLine);
            this.PageGroupWell.ItemLinks.Add(this.line_tra);
            this.PageGroupWell.Name = "PageGroupWell";
            this.PageGroupWell.ShowCaptionButton = false;
            this.PageGroupWell.Text = "属性设置";
            // 
            // ribbonPageGroupResult
            // 
            this.ribbonPageGroupResult.ItemLinks.Add(this.btnInsertImage);
            this.ribbonPageGroupResult.ItemLinks.Add(this.btnThreePoint);
            this.ribbonPageGroupResult.ItemLinks.Add(this.btnArrow, true);
            this.ribbonPageGroupResult.ItemLinks.Add(this.btnArrowProp);
            this.ribbonPageGroupResult.Name = "ribbonPageGroupResult";
            this.ribbonPageGroupResult.Text = "成果图";
            // 
            // ribbonPageGroupControlLine
            // 
            this.ribbonPageGroupControlLine.AllowTextClipping = false;
            this.ribbonPageGroupControlLine.ItemLinks.Add(this.btnAddControlLine);
            this.ribbonPageGroupControlLine.ItemLinks.Add(this.btnControlProp);
            this.ribbonPageGroupControlLine.Name = "ribbonPageGroupControlLine";
            this.ribbonPageGroupControlLine.ShowCaptionButton = false;
            this.ribbonPageGroupControlLine.Text = "控制线";
            // 
            // ribbonPageGroupBorder
            // 
            this.ribbonPageGroupBorder.AllowTextClipping = false;
            this.ribbonPageGroupBorder.ItemLinks.Add(this.btnAddBorderLine);
            this.ribbonPageGroupBorder.ItemLinks.Add(this.btnBorderProp);
            this.ribbonPageGroupBorder.Name = "ribbonPageGroupBorder";
            this.ribbonPageGroupBorder.ShowCaptionButton = false;
            this.ribbonPageGroupBorder.Text = "边界线";
            // 
            // SurfaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1743, 820);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SurfaceForm";
            this.Ribbon = this.ribbon;
            this.Text = "SurfaceForm";
            this.Activated += new System.EventHandler(this.SurfaceForm_Activated);
            this.Load += new System.EventHandler(this.SurfaceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_scale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_FrameType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_TickGridStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_SymbolShowType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_symbolSz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_TrackType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_AdjustType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
