/*
 * Keeps the surface view in step with the project tree and the well filter. Each check or uncheck
 * event records the node's state in _formInfo. It then sends an add or remove render event to
 * skiaPane, mostly as a serialized protobuf message, for wells, layers, polygons, well-link
 * sections, well mark items, point clouds or polylines. CheckNode dispatches on NodeTypeId to the
 * onResponse methods. Each of those records the state, calls its Check...Handler to render, and on
 * check applies the element properties cached in BaseWindowsPropertyCache for this form's Guid.
 * CheckNode then persists _formInfo through SaveFormInfo.
 */
using System;
using System.Collections.Generic;
using TGS.ModuleInterface.Window;
using TGSProjectInteropData;
using ModuleInteropData;
using System.Windows.Forms;
using TGS;
using TGS.GeoBaseData;
using TGS.GeoBaseProp;
using System.Linq;
using TGS.Surface;
using TGS.GeoShape;
using GeostatisticalServices;
using SurfaceForm.Dialog;
using SurfaceForm.Menu;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.PropertyManager.Property;
using TGSProjectManage;
using DevExpress.XtraBars;
using TGS.WellDataSelectUI;
using TGS.Utility;
using TGS.Rendering.Element;
using SurfaceForm.DataManager;
using SurfaceForm.ElementPropertyCache;
using SurfaceForm.Dialog.UserDefinePanelControl;
using TGS.Controls;
using TGS.ModuleInterface;
using Google.Protobuf;

namespace SurfaceForm
{
    public partial class SurfaceForm : RibbonListenerWindow, IWindowControl, IGSWindow
    {

        #region 使用的变量参数


        #region 属性编辑器使用的参数以及方法
        private TGS.ModuleInterface.PropertyManager.Property.MarkItemProperty m_markItemProp = null;
        #endregion 属性编辑器使用的参数以及方法

        #region chuli biao tu 生成参数

        private GeostatisticalServices.Geometry.Kpoint[,] m_gridDatas;

        private global::SurfaceForm.Dialog.KrigingAlgoPara m_krigingPara = null;

        #endregion chuli biao tu 生成参数

        /// <summary>
        /// Per-window record of which tree nodes are checked. Every check handler below writes into
        /// it before rendering, and CheckNode saves it through SaveFormInfo after each dispatch.
        /// </summary>
        private FormInfo _formInfo;
        /// <summary>
        /// Render target for this part. Every add or remove below is sent through its RaiseEvent,
        /// and that boolean result is what most handlers return to their caller.
        /// </summary>
        private TGS.Panel2D skiaPane;
        private TGS.InteropInterface2D viewInterface;
        private bool isCreate;
        public bool bIsOpenSuccess;
        /// <summary>
        /// Supplies well track data to CheckWellNodeHandler, which requests the Show track type.
        /// </summary>
        private global::SurfaceForm.DataManager.SurfaceDataOperator surfaceDataOperator;
        private List<string> allLayers;
        private Dictionary<string, double[]> _dictWellDepths;
        private Dictionary<string, string[]> _dictWellCurves;
        private int _calcType;
        private bool _filter;
        private string _defaultCurve;
        private bool _isModify;
        private TGSProjectManage.ProSubDirType _proSubDirType;
        protected bool bIsInClipWorkRangeOpering;
        private int[] _dynamicIds;
        private string FirstCurveColumn;
        private string SecondCurveColumn;
        private string ThirdCurveColumn;
        private string oldCurveDepthColumn;
        private string oldCurveDataColumn;
        /// <summary>
        /// Static, so this map and the other static dictionaries of this class are shared by every
        /// instance of the form.
        /// </summary>
        private static Dictionary<int, UpdateCustomDelegate> DictCustomEvent;
        private static Dictionary<int, string> DictMenu;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSurface;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupContour;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConstruct;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPara;
        private DevExpress.XtraBars.BarButtonItem barButtonItemColor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLabel;
        private DevExpress.XtraBars.BarSubItem barSubItemFillType;
        private DevExpress.XtraBars.BarButtonItem barItemFillRegion;
        private DevExpress.XtraBars.BarButtonItem barItemFillNet;
        private DevExpress.XtraBars.BarButtonItem btnImportPointData;
        private DevExpress.XtraBars.BarButtonItem btnExportPointData;
        private DevExpress.XtraBars.BarButtonItem btnAddFacies;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFacies;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageWorkSpace;
        private DevExpress.XtraBars.BarButtonItem btn_rangeSetting;
        private DevExpress.XtraBars.BarEditItem txt_scale;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox com_scale;
        private DevExpress.XtraBars.BarEditItem txt_FrameType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox com_FrameType;
        private DevExpress.XtraBars.BarEditItem txt_TickGridStyle;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox com_TickGridStyle;
        private DevExpress.XtraBars.BarButtonItem btn_selectWell;
        private DevExpress.XtraBars.BarButtonItem btn_findWell;
        private DevExpress.XtraBars.BarCheckItem check_well;
        private DevExpress.XtraBars.BarCheckItem check_symbol;
        private DevExpress.XtraBars.BarCheckItem check_tra;
        private DevExpress.XtraBars.BarEditItem txt_SymbolShowType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox com_SymbolShowType;
        private DevExpress.XtraBars.BarEditItem txt_symbolSz;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox com_symbolSz;
        private DevExpress.XtraBars.BarEditItem txt_TrackType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox com_TrackType;
        private DevExpress.XtraBars.BarEditItem txt_AdjustType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox com_AdjustType;
        private DevExpress.XtraBars.BarEditItem baseStr;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit @field;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup PageGroupRange;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup PageGroupWell;
        private DevExpress.XtraBars.BarCheckItem check_tickLine;
        private DevExpress.XtraBars.BarCheckItem check_mainGridLine;
        private DevExpress.XtraBars.BarCheckItem check_outerls;
        private DevExpress.XtraBars.BarCheckItem check_middlels;
        private DevExpress.XtraBars.BarCheckItem check_innerls;
        private DevExpress.XtraBars.BarEditItem newStr;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarCheckItem line_tra;
        private DevExpress.XtraBars.BarCheckItem font_well;
        private DevExpress.XtraBars.BarCheckItem mainFont;
        private DevExpress.XtraBars.BarButtonItem btnDataTrend;
        private DevExpress.XtraBars.BarButtonItem btnFaciesName;
        private DevExpress.XtraBars.BarButtonItem btnFaciesProperty;
        private DevExpress.XtraBars.BarEditItem btnWellXoffset;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarEditItem btnWellYoffset;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarButtonItem btn_SelectUnit;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnExportPic;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupView;
        private DevExpress.XtraBars.BarButtonItem btnExportPDF;
        private DevExpress.XtraBars.BarButtonItem btnGetWellPointData;
        private DevExpress.XtraBars.BarButtonItem btnChangeContour;
        private DevExpress.XtraBars.BarButtonItem btn_addNewWell;
        private DevExpress.XtraBars.BarButtonItem btnAddNodePoint;
        private DevExpress.XtraBars.BarButtonItem btnNodePtProperty;
        private DevExpress.XtraBars.BarButtonItem btnLayerControl;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLayer;
        private DevExpress.XtraBars.BarButtonItem btnSaveTrend;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarButtonItem btnScaleProp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBaseShape;
        private DevExpress.XtraBars.BarCheckItem btnShowScale;
        private DevExpress.XtraBars.BarCheckItem btn_ShowClrBar;
        private DevExpress.XtraBars.BarButtonItem btnClrBarPropertt;
        private DevExpress.XtraBars.BarButtonItem btnAutoSmooth;
        private DevExpress.XtraBars.BarButtonItem btnPartSmooth;
        private DevExpress.XtraBars.BarButtonItem btnAddBorderLine;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorder;
        private DevExpress.XtraBars.BarButtonItem btnAddControlLine;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupControlLine;
        private DevExpress.XtraBars.BarButtonItem btnBorderProp;
        private DevExpress.XtraBars.BarButtonItem btnControlProp;
        private DevExpress.XtraBars.BarButtonItem btnDeleteContour;
        private DevExpress.XtraBars.BarButtonItem btnInsertImage;
        private DevExpress.XtraBars.BarButtonItem btnThreePoint;
        private DevExpress.XtraBars.BarCheckItem btnNorthPoint;
        private DevExpress.XtraBars.BarButtonItem btnNorthPtProp;
        private DevExpress.XtraBars.BarButtonItem btnArrow;
        private DevExpress.XtraBars.BarButtonItem btnArrowProp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupResult;
        private DevExpress.XtraBars.BarButtonItem btn_contourLineProp;
        private DevExpress.XtraBars.BarButtonItem btn_contourLineData;
        private DevExpress.XtraBars.BarCheckItem butItemRuler;
        private DevExpress.XtraBars.BarCheckItem butItemEditPt;
        private DevExpress.XtraBars.BarCheckItem butItemCreatePoly;
        private DevExpress.XtraBars.BarCheckItem butItemCreatePolyClose;
        public global::SurfaceForm.Dialog.SurfaceLevelSetForm surMapForm;
        public global::SurfaceForm.ElementPropertyCache.SurfaceElementSetPropertyOper globSetPropsOper;
        public global::SurfaceForm.ElementPropertyCache.RefreshApplyHandler elementPropertyOper;
        private static Dictionary<int, UpdateUIDelegate> DictUIEvent;
        private global::SurfaceForm.Menu.FaciesMenu faciesMenu;
        private global::SurfaceForm.Menu.WellNameMenu wellMenu;
        private global::SurfaceForm.Menu.NodePointsMenu nodePtMenu;
        private int curSelectElemID;
        private TGS.GeoBaseProp.WorkSpaceProp _workSpaceProp;
        private TGS.Controls.Control.LineStyleBarEditItem _linestyle;
        private TGS.Controls.Control.LineWidthBarEditItem _linewidth;
        private TGS.Controls.Control.ColorBarEditItem _linecolor;
        private TGS.Controls.PageGroup.PageGroupFont _pageGroupFont;
        private TGS.GeoBaseData.WorkspaceRange _workspaceRange;
        private TGS.GeoBaseProp.WellLocationProp _wellLocationProp;
        private TGS.GeoBaseProp.WellTrackProp _wellTrackProp;
        #endregion 使用的变量参数

        #region 各种类型的图范围检查时使用

        /// <summary>
        /// Entry point for tree check changes. It records the checked state, routes by node type
        /// id, saves the form info and always returns true, whatever the type-specific handlers
        /// returned.
        /// </summary>
        private bool CheckNode(CheckTreeNodeArgs args)
        {
            // Records the raw checked state by Guid for every selected property first. The
            // type-specific handlers below record it again with a property type and, for wells, a
            // well code.
            foreach (TGS.ModuleInterface.PropertyManager.DataProperty dataProperty in args.DataPropertys)
            {
                _formInfo.HandleNodeCheckChange(dataProperty.Guid, args.Checked);
            }
            // Ids not listed here fall through with only the generic record above and the save
            // below. Cases 34 and 161 handle each selected property separately, while cases 30 and
            // 160 use only args.DataProperty.
            switch (args.NodeTypeId)
            {
                case 8:
                    onResponseClickWellName(args);
                    break;
                case 52:
                    onResponseClickLayerData(args);
                    break;
                case 159:
                    onResponseClickPolygonData(args);
                    break;
                case 16:
                    onResponseClickWellsLinkSection(args);
                    break;
                case 34:
                    foreach (TGS.ModuleInterface.PropertyManager.DataProperty prop in args.DataPropertys)
                    {
                        onResponseMarkItemData(prop as TGS.ModuleInterface.PropertyManager.Property.MarkItemProperty, args.Checked);
                    }
                    break;
                case 30:
                    onResponseMarkFloderData(args.DataProperty as TGS.ModuleInterface.PropertyManager.Property.MarkFolderProperty, args.Checked);
                    break;
                case 161:
                    foreach (TGS.ModuleInterface.PropertyManager.DataProperty prop in args.DataPropertys)
                    {
                        onResponseClickPointData(prop as TGS.ModuleInterface.PropertyManager.Property.PointDataProperty, args.Checked);
                    }
                    break;
                case 160:
                    onResponseClickPolyLineData(args.DataProperty as TGS.ModuleInterface.PropertyManager.PolyLineProperty, args.Checked);
                    break;
            }
            // Saves after every dispatch, including unknown node types, so the stored check state
            // always matches the last event.
            SaveFormInfo();
            return true;
        }
        /// <summary>
        /// 井过滤范围检查时使用
        /// </summary>
        /// <param name="eArgs"></param>
        /// <returns></returns>
        private bool OnWellFilter(WellFilterArgs eArgs)
        {
            // A null argument is the only way this method returns false.
            if (eArgs == null)
                return false;

            foreach (KeyValuePair<string, string> well_pair in eArgs.WellCodeAndGuid)
                _formInfo.HandleNodeCheckChange(well_pair.Value, eArgs.Check);

            // When the filter's data Guid is not among the form's known Guids, only the well check
            // states are stored and nothing is redrawn.
            if (!_formInfo.allGuidList.Contains(eArgs.DataGuid))
                return true;

            // The Guid is looked up as a well mark folder. Its data is reloaded and its cached
            // well_maker_pro properties are pushed to the view so the filtered wells take effect.
            var markFloder = global::SurfaceForm.Dialog.UserDefinePanelControl.PublicInterface.getNodePropertyInfoByGuid(project, eArgs.DataGuid, PropertyType.WELLMARKFLODER) as TGS.ModuleInterface.PropertyManager.Property.MarkFolderProperty;
            ReloadMarKFloderData(markFloder.Guid);
            RefreshWellMarkFloderPropHandler(BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, markFloder.Guid, (int)PropertyType.well_maker_pro));

            return true;
        }
        /// <summary>
        /// 点击井范围检查时用
        /// </summary>
        /// <param name="nodeArgs"></param>
        private void onResponseClickWellName(CheckTreeNodeArgs nodeArgs)
        {
            // Each selected property is treated as a WellProperty. Its Guid is recorded with type
            // WELL and its well code, the well is then drawn or removed by code, and cached well
            // properties are refreshed only on check.
            foreach (TGS.ModuleInterface.PropertyManager.DataProperty prop in nodeArgs.DataPropertys)
            {
                TGS.ModuleInterface.PropertyManager.Property.WellProperty property = prop as TGS.ModuleInterface.PropertyManager.Property.WellProperty;
                _formInfo.HandleNodeCheckChange(property.Guid, TGS.ModuleInterface.PropertyManager.PropertyType.WELL, nodeArgs.Checked, property.WellCode);

                CheckWellNodeHandler(property.WellCode, nodeArgs.Checked);
                if (nodeArgs.Checked)
                {
                    RefreshWellPropHandler(property.Guid, property.WellCode);
                }
            }
        }
        /// <summary>
        /// 所有井范围检查时使用
        /// </summary>
        /// <param name="bIsChecked"></param>
        /// <returns></returns>
        private bool CheckWellsNode(bool bIsChecked)
        {
            // Draws or removes every well the project lists, keyed by well code.
            var wellCodeAndName = project.getAllWellCodeAndName();

            foreach (KeyValuePair<string, string> well_pair in wellCodeAndName)
            {
                CheckWellNodeHandler(well_pair.Key, bIsChecked);
            }

            // Needs at least one SURFACEWELLS property, because First throws on an empty sequence.
            // Only that first one is recorded as the wells group node.
            var wellsPropertys = TGS.ModuleInterface.PropertyManager.PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()).GetPropertyList<TGS.ModuleInterface.PropertyManager.Property.WellsProperty>(TGS.ModuleInterface.PropertyManager.PropertyType.SURFACEWELLS);
            var property = wellsPropertys.First();
            _formInfo.HandleNodeCheckChange(property.Guid, TGS.ModuleInterface.PropertyManager.PropertyType.SURFACEWELLS, bIsChecked, "");

            // Every individual well property then gets the same checked state, so the child nodes
            // follow the group node.
            var wellPropertys = TGS.ModuleInterface.PropertyManager.PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()).GetAllWellProperties();

            foreach (TGS.ModuleInterface.PropertyManager.Property.WellProperty wellProperty in wellPropertys)
            {
                _formInfo.HandleNodeCheckChange(wellProperty.Guid, TGS.ModuleInterface.PropertyManager.PropertyType.WELL, bIsChecked, wellProperty.WellCode);
            }
            // Properties are refreshed once for the whole group, and only when checking.
            if (bIsChecked)
            {
                RefreshWellsPropHandler(BaseWindowsPropertyCache.getWellsProp(_formInfo.FormGuid, project));
            }

            return true;
        }
        /// <summary>
        /// 点击强度渲染对部分范围检查时使用
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private bool onResponseClickLayerData(CheckTreeNodeArgs node)
        {
            // Holds the result of the last property only: earlier results are overwritten, and an
            // empty selection returns false.
            bool bRes = false;
            foreach (TGS.ModuleInterface.PropertyManager.DataProperty prop in node.DataPropertys)
            {
                _formInfo.HandleNodeCheckChange(prop.Guid, TGS.ModuleInterface.PropertyManager.PropertyType.SURFACE, node.Checked, "");
                bRes = CheckSurfaceNodeHandler(prop.Guid, node.Checked);
                // The colour bar button is refreshed after each layer change. On check, that
                // layer's cached surface_level_pro properties are applied next.
                RefreshColorBarBut();
                if (node.Checked)
                {
                    RefreshSurfacePropHandler(BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, prop.Guid, (int)PropertyType.surface_level_pro));
                }
            }
            // Ribbon button state is updated once after the loop, even when the selection was
            // empty.
            UpdateRibbonButtonState();
            return bRes;
        }
        /// <summary>
        /// 点击多边形时使用
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        protected bool onResponseClickPolygonData(CheckTreeNodeArgs args)
        {
            // As with layers, only the last polygon's result is returned. Cached wellPolygon_pro
            // properties are applied only on check.
            bool bRes = false;
            foreach (TGS.ModuleInterface.PropertyManager.DataProperty prop in args.DataPropertys)
            {
                _formInfo.HandleNodeCheckChange(prop.Guid, TGS.ModuleInterface.PropertyManager.PropertyType.POLYGON, args.Checked, "");
                bRes = CheckPolygonHandler(prop.Guid, args.Checked);
                if (args.Checked)
                {
                    RefreshPolygonPropHandler(BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, prop.Guid, (int)PropertyType.wellPolygon_pro));
                }
            }
            return bRes;
        }
        /// <summary>
        /// 点击连井剖面时使用
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        protected bool onResponseClickWellsLinkSection(CheckTreeNodeArgs args)
        {
            TGS.ModuleInterface.PropertyManager.Property.ContrastSectionProperty data = args.DataProperty as TGS.ModuleInterface.PropertyManager.Property.ContrastSectionProperty;
            // Returns before recording anything when the section or its well settings are missing,
            // so the stored check state stays as it was.
            if (data == null || data.WellSetting == null)
            {
                return false;
            }

            _formInfo.HandleNodeCheckChange(args.DataProperty.Guid, TGS.ModuleInterface.PropertyManager.PropertyType.WELLSSECTION, args.Checked, "");

            //处理工作区
            bool bRes = CheckWellsLinkSectionHandler(data, args.Checked);
            // On check, the cached style is fetched under the well-link-section file type rather
            // than a PropertyType value. It is patched with the section's alignment and Guid, then
            // written back to the cache before the view is refreshed from it.
            if (args.Checked)
            {
                BaseElementProperty baseProp = BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, args.DataProperty.Guid, (int)FileTypeConst.FILETYPE_PC_WELLSLINKSETION);
                
                // Starts at TOP_POS and is passed by ref, with the section's alignment type, to be
                // converted.
                StylePositionType alignStyle=StylePositionType.TOP_POS;
                global::SurfaceForm.Dialog.UserDefinePanelControl.PublicInterface.ConvertAlginStyle(ref alignStyle, data.SectionAlignmentData.Type);

                (baseProp.objProp as WellsLinkSectionStyle).alignStyle = alignStyle;
                (baseProp.objProp as WellsLinkSectionStyle).strGuid = args.DataProperty.Guid;
                baseProp.objPropAttr.strObjGuid = args.DataProperty.Guid;
                // Writing the patched style back first means later reads of the cache see the new
                // alignment and Guid.
                BaseWindowsPropertyCache.updateElementPropertyCache(_formInfo.FormGuid, baseProp);
                RefreshWellsLinkSecPropHandler(baseProp);
            }
            return bRes;
        }
        /// <summary>
        /// 点击井标记数据项时使用
        /// </summary>
        /// <param name="markItemProperty"></param>
        /// <param name="bChecked"></param>
        /// <returns></returns>
        protected bool onResponseMarkItemData(MarkItemProperty markItemProperty, bool bChecked)
        {
            // A non-mark-item property arrives here as null from the cast in CheckNode and is
            // rejected.
            if (markItemProperty == null)
            {
                return false;
            }

            _formInfo.HandleNodeCheckChange(markItemProperty.Guid, TGS.ModuleInterface.PropertyManager.PropertyType.WELLMARKITEM, bChecked, "");

            // An item is drawn only when its folder's Guid is in CheckTagDataGuidList. Otherwise
            // only its check state is stored and true is returned.
            if (!_formInfo.BindTagList.CheckTagDataGuidList.Contains(markItemProperty.MarkFolderGuid))
                return true;

            // The folder is passed as checked, so the item's own state decides: checked shows it,
            // unchecked removes it.
            CheckMarkFloderData(markItemProperty, true, bChecked);
            if (bChecked)
            {
                RefreshWellMarkFloderPropHandler(BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, markItemProperty.MarkFolderGuid, (int)PropertyType.well_maker_pro));
            }
            return true;
        }
        /// <summary>
        /// 点击标记数据文件夹时使用
        /// </summary>
        /// <param name="markFolderProperty"></param>
        /// <param name="bChecked"></param>
        /// <returns></returns>
        protected bool onResponseMarkFloderData(MarkFolderProperty markFolderProperty, bool bChecked)
        {
            // Null when the node's property is not a MarkFolderProperty.
            if (markFolderProperty == null)
            {
                return false;
            }

            _formInfo.HandleNodeCheckChange(markFolderProperty.Guid, TGS.ModuleInterface.PropertyManager.PropertyType.WELLMARKFLODER, bChecked, "");

            var markItemPropertys = TGS.ModuleInterface.PropertyManager.PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()).GetAllMarkItemProperties(markFolderProperty.Guid);

            // Only items whose own Guid is in CheckTagDataGuidList are touched. That list
            // therefore holds item Guids as well as the folder Guids tested in
            // onResponseMarkItemData.
            foreach (TGS.ModuleInterface.PropertyManager.Property.MarkItemProperty markItemProperty in markItemPropertys)
            {
                if (!_formInfo.BindTagList.CheckTagDataGuidList.Contains(markItemProperty.Guid))
                    continue;

                // Each item is passed as checked, so the folder's state decides: checking the
                // folder shows every listed item, and unchecking removes them.
                CheckMarkFloderData(markItemProperty, bChecked, true);
            }
            if (bChecked)
            {
                RefreshWellMarkFloderPropHandler(BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, markFolderProperty.Guid, (int)PropertyType.well_maker_pro));
            }
            return true;
        }
        /// <summary>
        /// 点选离散点时使用
        /// </summary>
        /// <param name="pointDataProperty"></param>
        /// <param name="bChecked"></param>
        /// <returns></returns>
        protected bool onResponseClickPointData(PointDataProperty pointDataProperty, bool bChecked)
        {
            // Null when the cast in CheckNode finds a property that is not PointDataProperty.
            if (pointDataProperty == null)
            {
                return false;
            }

            _formInfo.HandleNodeCheckChange(pointDataProperty.Guid, TGS.ModuleInterface.PropertyManager.PropertyType.POINTDATA, bChecked, "");

            // The point data is drawn or removed first, then the colour bar button is refreshed.
            // Cached point_cloud_style_pro properties are applied only on check.
            CheckPointDataNodeHandler(pointDataProperty.Guid, bChecked);
            RefreshColorBarBut();
            if (bChecked)
            {
                RefreshPointCloudPropHandler(BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, pointDataProperty.Guid, (int)PropertyType.point_cloud_style_pro));
            }
            return true;
        }
        /// <summary>
        /// 点击多段线时使用
        /// </summary>
        /// <param name="property"></param>
        /// <param name="bChecked"></param>
        /// <returns></returns>
        protected bool onResponseClickPolyLineData(TGS.ModuleInterface.PropertyManager.PolyLineProperty property, bool bChecked)
        {
            // Null when args.DataProperty is not a PolyLineProperty.
            if (property == null)
            {
                return false;
            }

            _formInfo.HandleNodeCheckChange(property.Guid, TGS.ModuleInterface.PropertyManager.PropertyType.POLYLINE, bChecked, "");

            CheckPolyLineDataNodeHandler(property.Guid, bChecked);
            if (bChecked)
            {
                // 160 is passed as the property type, the same number CheckNode uses to route
                // polyline nodes here.
                RefreshPolyLinePropHandler(BaseWindowsPropertyCache.getBaseElementProp(_formInfo.FormGuid, property.Guid, 160));
            }
            return true;
        }
        #endregion 各种类型的图范围检查时使用

        #region 各种类型图范围检查细节操作部分
        /// <summary>
        /// 处理点击井节点时的情况
        /// </summary>
        /// <param name="strWellCode"></param>
        /// <param name="bISChecked"></param>
        /// <returns></returns>
        private bool CheckWellNodeHandler(string strWellCode, bool bISChecked)
        {
            // An empty code is rejected before any render event is raised.
            if (string.IsNullOrEmpty(strWellCode))
                return false;
            if (bISChecked)
            {
                // The well location is looked up by code; without it nothing is drawn.
                WellLocationData wellData = getWellProtoData(strWellCode);
                if (wellData == null)
                    return false;
                InteropEventArgs protobufEvent = new InteropEventArgs(wellData.ToByteArray());
                // The location is added first. The track is then fetched by well code and name
                // with the Show track type.
                skiaPane.RaiseEvent((int)RenderEventEnums.AddWellLocation, protobufEvent);

                WellTrackData wellTrack = null;
                // If the track cannot be fetched, false is returned although the location was
                // already added. The result therefore reflects only the track step.
                if (!surfaceDataOperator.getWellStyleTrackData(new string[] { wellData.WellCode, wellData.WellName }, WellTrackProp.Types.TrackType.Show, out wellTrack))
                    return false;

                if (wellTrack == null)
                    return false;
                protobufEvent = new InteropEventArgs(wellTrack.ToByteArray());
                return skiaPane.RaiseEvent((int)RenderEventEnums.AddWellTrack, protobufEvent);
            }
            else
            {
                // Unchecking raises only RemoveWellLocation with the same location message built
                // from the code.
                WellLocationData wellData = getWellProtoData(strWellCode);
                if (wellData == null)
                    return false;

                InteropEventArgs protobufEvent = new InteropEventArgs(wellData.ToByteArray());
                return skiaPane.RaiseEvent((int)RenderEventEnums.RemoveWellLocation, protobufEvent);
            }
        }
        /// <summary>
        /// 处理点击点击层节点时的情况
        /// </summary>
        /// <param name="strGuid"></param>
        /// <param name="bIsChecked"></param>
        /// <returns></returns>
        private bool CheckSurfaceNodeHandler(string strGuid, bool bIsChecked)
        {
            // An empty Guid draws nothing. Otherwise the call is routed to showLayerData or
            // hideLayerData and their result is returned.
            if (string.IsNullOrEmpty(strGuid))
                return false;
            if (bIsChecked)
            {
                return showLayerData(strGuid);
            }
            else
                return hideLayerData(strGuid);
        }
        /// <summary>
        /// 处理点击多边形节点时的情况
        /// </summary>
        /// <param name="strObjGuid"></param>
        /// <param name="bIsChecked"></param>
        /// <returns></returns>
        protected bool CheckPolygonHandler(string strObjGuid, bool bIsChecked)
        {
            if (string.IsNullOrEmpty(strObjGuid))
                return false;
            // The message starts with only the polygon Guid. For removal that is all DelPolygon
            // receives, so the view identifies polygons by that Guid.
            TGS.Surface.PolygonData holeFragmentData = new TGS.Surface.PolygonData();
            holeFragmentData.StrPolygonGuid = strObjGuid;
            if (!bIsChecked)
            {
                return skiaPane.RaiseEvent((int)TGS.Rendering.Element.RenderEventEnums.DelPolygon,
                    new TGS.InteropEventArgs(holeFragmentData.ToByteArray()));
            }
            // For adding, the polygon's line entities are loaded from the project and converted
            // into the same message before AddPolygon.
            List<TGS.DataInterface.DataModel.Entity.LineEntity> listLine = DataManager.PublicDataInterface.getPolygonData(project, strObjGuid);

            ConvertPolygonData(listLine, ref holeFragmentData);

            return skiaPane.RaiseEvent((int)TGS.Rendering.Element.RenderEventEnums.AddPolygon,
                    new TGS.InteropEventArgs(holeFragmentData.ToByteArray()));
        }
        /// <summary>
        /// 处理点击连井剖面时的状态
        /// </summary>
        /// <param name="data"></param>
        /// <param name="bIsChecked"></param>
        /// <returns></returns>
        protected bool CheckWellsLinkSectionHandler(TGS.ModuleInterface.PropertyManager.Property.ContrastSectionProperty data, bool bIsChecked)
        {
            if (data == null)
            {
                return false;

            }
            // Removal is delegated with the whole section property. Adding builds fresh section
            // data for the section's Guid.
            if (!bIsChecked)
            {
                return RemoveWellsLinkSectionHandler(data);
            }

            TGS.Surface.WellsLinkSectionData wellsSecData = GetWellsLinkSecData(data.Guid, true);

            // If no section data can be built, no event is raised and false is returned.
            if (wellsSecData == null)
            {
                return false;
            }

            return skiaPane.RaiseEvent((int)TGS.Rendering.Element.RenderEventEnums.AddWellsLinkSection,
                new TGS.InteropEventArgs(wellsSecData.ToByteArray()));

        }
        /// <summary>
        /// 处理井标记文件夹或对应标记数据项节点被选中的情况
        /// </summary>
        /// <param name="markItemProperty"></param>
        /// <param name="bMarkFloderChecked"></param>
        /// <param name="bMarkItemChecked"></param>
        /// <returns></returns>
        protected bool CheckMarkFloderData(MarkItemProperty markItemProperty, bool bMarkFloderChecked, bool bMarkItemChecked)
        {
            if (markItemProperty == null)
            {
                return false;
            }

            // The condition reduces to !(folder && item). With folder=true and item=true the item
            // is shown. With folder=true and item=false, or folder=false and either item state, it
            // is removed by the item's Guid.
            if (!bMarkFloderChecked || (bMarkFloderChecked && !bMarkItemChecked))
            {
                return removeWellMarkItemData(markItemProperty.Guid);
            }

            return showWellMarkItemData(markItemProperty);
        }
        /// <summary>
        /// 处理点击点数据节点时的情况
        /// </summary>
        /// <param name="strGuid">点数据节点Guid</param>
        /// <param name="bChecked">节点是否被选中</param>
        /// <returns></returns>
        protected bool CheckPointDataNodeHandler(string strGuid, bool bChecked)
        {
            if (string.IsNullOrEmpty(strGuid))
            {
                return false;
            }

            // Removal sends the bare Guid string in InteropEventArgs rather than a serialized
            // message.
            if (!bChecked)
            {
                return skiaPane.RaiseEvent((int)TGS.Rendering.Element.RenderEventEnums.RemovePointCloud,
                    new TGS.InteropEventArgs(strGuid));
            }

            // Adding fills a PointCloudData keyed by the Guid with the point entities loaded for
            // it from the project.
            TGS.Surface.PointCloudData pcData = new TGS.Surface.PointCloudData();
            //获取指定BIN点集数据
            pcData.StrGuid = strGuid;

            List<TGS.DataInterface.DataModel.Entity.PointEntity> ptEntitys = DataManager.PublicDataInterface.GetPointCloudData(project, strGuid);
            ConvertPointCloudData(ptEntitys, ref pcData);

            // A failed add returns false without touching the colour bar. Otherwise the result is
            // whatever RefreshPointCloudColorBar returns for the same Guid.
            if (!skiaPane.RaiseEvent((int)TGS.Rendering.Element.RenderEventEnums.AddPointCloud,
                new TGS.InteropEventArgs(pcData.ToByteArray())))
            {
                return false;
            }

            return RefreshPointCloudColorBar(strGuid);
        }
        /// <summary>
        /// 处理点击多段线节点时的情况
        /// </summary>
        /// <param name="strGuid"></param>
        /// <param name="bChecked"></param>
        /// <returns></returns>
        protected bool CheckPolyLineDataNodeHandler(string strGuid, bool bChecked)
        {
            if (string.IsNullOrEmpty(strGuid))
                return false;
            // The polyline property is looked up even for removal, so a Guid with no POLYLINE
            // property returns false on both paths.
            TGS.ModuleInterface.PropertyManager.PolyLineProperty property = global::SurfaceForm.Dialog.UserDefinePanelControl.PublicInterface.getNodePropertyInfoByGuid(project, strGuid, PropertyType.POLYLINE) as TGS.ModuleInterface.PropertyManager.PolyLineProperty;
            if (property == null)
                return false;
            // The message carries the polyline's own Guid; on uncheck that alone is sent to
            // RemovePolyLine.
            TGS.Surface.PolygonData polyLineData = new TGS.Surface.PolygonData();
            polyLineData.StrPolygonGuid = strGuid;

            //删除节点
            if (!bChecked)
            {
                return skiaPane.RaiseEvent((int)TGS.Rendering.Element.RenderEventEnums.RemovePolyLine,
                   new TGS.InteropEventArgs(polyLineData.ToByteArray()));
            }

            //添加节点
            List<TGS.DataInterface.DataModel.Entity.LineEntity> listLine = DataManager.PublicDataInterface.getPolygonData(project, property.PolygonGuid);
            // Geometry comes from the polygon the property refers to through PolygonGuid, not from
            // the polyline's own Guid.
            ConvertPolygonData(listLine, ref polyLineData);

            // No converted points means nothing is drawn and false is returned.
            if (polyLineData.Points.Count <= 0)
                return false;
            // Only the first point entry is sent. Its line Guid is replaced with the polyline's
            // Guid, so a polyline P built over polygon Q's lines is added and later removed under
            // P's Guid.
            TGS.Surface.PolygonPointData polygonPoint = polyLineData.Points[0];
            if (polygonPoint == null)
                return false;
            polygonPoint.StrLineGuid = strGuid;
            return skiaPane.RaiseEvent((int)TGS.Rendering.Element.RenderEventEnums.AddPolyLine,
               new TGS.InteropEventArgs(polygonPoint.ToByteArray()));
        }
        #endregion 各种类型图范围检查细节操作部分

    }
}
