/*
 * Defines the numeric IDs that pass between this form and the drawing side: mouse move modes,
 * operation codes for each view module, and the type numbers of drawn elements. Every enum gives
 * its first member an explicit base, and each later member counts up by one from there. The
 * numbers therefore come only from member order, so inserting or removing a member in the middle
 * shifts every later value, while adding at the end keeps the earlier ones. The enums are separate
 * types, so the same number or member name can appear in more than one of them without conflict.
 */
namespace SurfaceForm
{
    /// <summary>
    /// 鼠标方向
    /// </summary>
    public enum MouseDirection
    {
        /// <summary>
        /// Values run from 0 for None to 6 for MoveWorkView, by order.
        /// </summary>
        None = 0,           //缺省
        HorizontalMove,     //水平移动
        VerticalMove,       //垂直移动
        WestNorthMove,      //西北移动
        EastNorthMove,      //东北移动
        MoveWorkArea,       //移动工作区
        MoveWorkView        //移动视图
    }
}

namespace Map2DInteropID
{
    /// <summary>
    /// Surface Layer相关操作ID编号
    /// </summary>
    enum OperationID
    {
        /// <summary>
        /// Values run from 500 to 503. These are the same numbers as the first four members of
        /// SurfaceInteropID.OperationID, but the two belong to different types.
        /// </summary>
        CreateSurface = 500,                                       //创建地层面
        RemoveSurface,                                             //删除地层面
        UpdateSurfaceProp,                                         //更新地层面属性
        GetSelectedElemID                                          //获取选中的图元ID
    };
}

namespace TGS
{
    /// <summary>
    /// Declared without an access modifier, so this enum and the others here are internal to the
    /// assembly.
    /// </summary>
    enum GeoBaseMetaID
    {
        /// <summary>
        /// The base is 10001, and the following members count up to 10044 for
        /// ID_SILTINGLAYER_SECTION.
        /// </summary>
        ID_LAYERBASE = 10001,//图层
        ID_WORKSPACE,  //工作区对象
        ID_WELL_LOCATION,
        ID_WELL_TRACK,
        ID_PROFILE_LINE,//剖面
        ID_SCALE,
        ID_SHADEGUID,
        ID_COMPASS,
        ID_ARROWFlOOD,
        ID_IMAGE,
        ID_THREEPOINTTRAK,
        ID_AXIS,                      //项目的测量体系坐标系
        ID_FRAME,
        ID_WORKAREA,                  //应用坐标系
        ID_ILLUSTRATED,               //图例
        /// <summary>
        /// ID_ILLUSTRATED is 10015 and ID_LEGEND is 10016. The two share a description, but their
        /// numbers differ.
        /// </summary>
        ID_LEGEND,                    //图例
        ID_PIECHART,                  //饼图
        ID_RIVERSIDE,                 //单河
        ID_RIVERAXIS,
        ID_SIMPLERIVER,               //单一河道
        ID_COMPLEXRIVER,              //复合分支河道
        ID_LASTRIVER,                 //末端河道
        ID_ABANDONRIVER,              //废弃河道
        ID_SIDE_INTERLAYER,           //点坝-和
        ID_BRAID_SIMPLERIVER,         //潜在辫状河-等效单一河道
        ID_BRAID_COMPLEXRIVER,        //潜在辫状河-等效复合分支河道
        ID_PATTERN_DIARA,             //图版扇
        ID_CUSTOM_DIARA,              //自定义扇
        ID_SIDE_DIARA,                //前缘扇
        ID_SILTINGLAYER,              //淤积层
        ID_STOSSFACE,                 //冲刷面
        ID_SIMPLERIVER_SECTION,       //单一河道
        ID_COMPLEXRIVER_SECTION,      //复合分支河道
        ID_LASTRIVER_SECTION,         //末端河道
        ID_SIDEINTERLAYER_SECTION,    //点坝-和
        ID_CFGMODEL_SECTIONLINE,      //剖面线
        ID_CFGMODEL_MIDLELINE,        //中线
        ID_ABANDONRIVER_SECTION,      //废弃河道
        ID_BRAID_SIMPLERIVER_SECTION, //潜在辫状河-等效单一河道
        ID_BRAID_COMPLEXRIVER_SECTION,//潜在辫状河-等效分支河道
        ID_PATTERN_DIARA_SECTION,     //图版扇
        ID_CUSTOM_DIARA_SECTION,      //自定义扇
        ID_SIDE_DIARA_SECTION,        //前缘扇
        ID_SILTINGLAYER_SECTION       //淤积层
    };

    enum SurfaceMetaID
    {
        /// <summary>
        /// Values run from 301 to 321 for ID_VERTICLASECTION, which is well apart from the 10001
        /// range of GeoBaseMetaID.
        /// </summary>
        ID_BORDER_LINE = 301, //边界线
        ID_CONTOUR,        //等值线对象
        ID_CONTOUR_LINE,   //等值线起始对象
        ID_CONTOUR_LOOP,   //等值线闭合等级对象
        ID_CONTROL_LINE,   //控制线起始对象
        ID_CONTOUR_TRINET, //生成的等值线来由的三角网基础对象
        ID_FAULT,
        ID_FACIES,         //相对象
        ID_POINTNODE,      //离散点对象
        ID_POINT_HILO,
        ID_LOOP_POLYGON,
        ID_INFLUENT,
        ID_LEVEL_RECTGRID, //等值剖面图中的规则网格
        ID_LEVEL,           //等值剖面图对象
        ID_SIMPLE_POLYGON, //简单多边形
        ID_POLYGON,         //多边形
        ID_WELLSLINK_SECTION, //联井剖面对象
        ID_WELLMARKITEM,   //井标签
        ID_POINTCLOUD,      //离散点云图
        ID_WELLLOGFACIES,  //井分相
        ID_VERTICLASECTION  //垂直剖面图
    };


}

namespace SurfaceInteropID
{
    //客户端操作界面
    enum CppToCSOperatonID
    {
        /// <summary>
        /// Values run from 600 for UpdateUI to 629 for GetRealPath. SurfaceInteropID.OperationID
        /// also reaches that range, so a number alone cannot tell the two enums apart.
        /// </summary>
        UpdateUI = 600, //生成层面联动更新UI
        SetScale,
        WorkRangeChanged,
        CreateNodePoint,
        GetControlLineData,
        BezierContextMenu,
        EndClipWorkRangeOper,
        UpdateMeasurTool,
        CreatePolygon,
        UpdatePolygon,
        AddCfgModule,
        AddCfgModuleAndGetName,
        GetCfgModuleData,
        GenDiaraRefSurface,
        GetCfgModuleChildDatas,
        GetCfgModuleTreeData,
        GetCfgModuleColor,
        UpdateCfgModuleData,
        GetWellTemplateInfo, //获取单井曲线模板
        GetLogCurveData,     //获取单井测井曲线
        AddSingleRiver,    //新增单一河道
        AddLastRiver,      //新增末端河道
        UpdateSingleRiver, //更新单一河道
        UpdateLastRiver,   //更新末端河道
        GetSinRiverData,   //获取单一河道
        GetLastRiverData,  //获取末端河道
        AddRiverSection,   //新增河道横剖线
        GetMarkCoodPt,
        GetPropertyWell,
        GetRealPath
    };

    enum OperationID
    {
        /// <summary>
        /// The base is 500, and the members count up to 628 for DeleteStossFace.
        /// RefreshWellNameCoord is 600, the same number as CppToCSOperatonID.UpdateUI.
        /// </summary>
        CreateFacies = 500,   //创建相带
        CreateContour,			//创建等值线
        FillContour,            //填充等值线
        ModifyContourProp,      //更新等值线相关属性
        GetContourProp,         //获取等值线的属性
        ModifyNodePoints,       //修改等值线节点集
        ReCreateContour,        //重新构造等值线
        GetNodePoints,          //获取节点集
        GetAllContourNames,     //获取所有等值线名称
        SetCurrentContour,
        GetSelectedElemID,               //获取选中的图元的ID
        GetSelectedElemData,             //获取选中的图元的数据
        GetSelectedElemProperty,         //获取选中图元的属性
        DeleteSelected,                  //删除选中的图元后的重绘
        ChangeFaciesName,                //更改相对象的名称
        ChangeFaciesProp,                //更改相对象的属性
        MoveFaciesPos,                   //移动相对象的位置
        GetFaciesHitState,               //获取选中相的孔点或者砂点的个数
        SaveDocument,                    //存盘操作
        OpenDocument,                    //读盘操作
        /// <summary>
        /// ExportFile here is 520, while TrackDesignInteropID.OperationID.ExportFile is 744.
        /// </summary>
        ExportFile,                      //导出文件
        ExportPDF,                        //出图文件
        ZoomView,                         //视图缩放
        GetZoom,                          //获取视图的缩放比
        AdaptView,                        //视图自适应
        ScaleupTheWorkArea,               //将工作区部分扩大
        ScaledownTheWorkArea,             //将工作区部分缩小
        MouseMoveInPanel,                 //移动平面图
        PartZoom,                           //视图局部缩放
        AddFacies,                          //添加相
        SetSurfaceData,                     //设置层数据
        GetSurfaceData,                     //获取层数据
        UpdateSurfaceLayer,                 //更新层数据
        GetNodePointProperty,               //获取孔点/砂点属性
        SetNodePointProperty,               //设置孔点/砂点属性
        StartAddNodePoint,                  //开启添加离散点节点标识
        ModifySelectNodePoint,              //修改选中节点点坐标
        DeleteSelectNodePoint,              //删除选中节点点坐标
        GetSelectedNodePtData,              //获取选中的节点的数据
        GetSufaceLayerLst,                   //获取地层信息
        SetDisplayerLayerObj,                //Undo/Redo 设置显示对象列表
        MoveOperLayerObj,                    //上下移动地层
        BezierMenuCmd,                       //Bezier曲线菜单命令
        SmoothContour,                       //平滑点
        AddBorderLine,                       //增加边界线节点
        AddControlLine,                     //在空白处设置控制线
        ShowShadeguideBar,                  //显示等值线色式条
        UpdateShadeGuide,                    //更新色式条信息
        GetShadeguideProp,                   //获取色式条属性信息
        GetShadeguideData,                   //获取色式条数据
        SetShadeguideData,                   //设置色式条数据
        SetShadeguideProp,                   //设置色式条属性
        CellShadeguidData,                   //Cell通知色式条更新
        RemoveShadeData,                     //删除色式条
        SwithShadeguidBar,                   //切换色式条
        HasColorBarElement,                 //有等值线色式条元素
        GetCurContourMapName,               //获取当前的等值线图名称
        ModifyContourLineLstProp,           //设置属性
        DeleteContourMap,
        GetBorderLineProp,
        SetBorderLineProp,
        GetControlLineProp,
        SetControlLineProp,
        ExistCurrentContourMap,
        GetCurContourMapColor,
        GetDealNodePoints,                  //获取要处理的节点集
        ShowHighLowPoints,
        GetHighLowPtProperty,
        SetHighLowPtProperty,
        GetContourLineProp,
        SetContourLineProp,
        GetContourLineData,             //获取分层数据绘制等值线图
        UpdateContourMap,               //更新等值线图
        CreateLevelObj,                     //创建等值剖面图
        RemoveLevelObj,
        ModifyLevelProp,
        GetLevelRectGridColor,          //获取等值剖面图规则网格的颜色
        CreatePolygonObj,               //创建多边形
        RemovePolygonObj,               //删除多边形
        GetPolygonProp,                 //获取多边形属性
        SetPolygonProp,                 //设置多边形属性
        SetPolygonData,                 //修改多边形数据
        CreatePolyLineObj,              //创建多段线
        RemovePolyLineObj,              //删除多段线
        SetPolyLineProp,                //设置多段线属性
        SetPolyLineData,                 //修改多段线数据
        ShowPieChart,                       //显示饼图
        RemovePieChart,
        RefreshPieChartProperty,
        RefreshPieChartPos,
        CreateWellsLinkSectionObj,          //联井剖面图
        RemoveWellsLinkSectionObj,                //删除联井剖面图
        ClearWellsLinkSectionData,          //清空联井剖面图数据
        GetWellsLinkSectionProp,          //获取联井剖面图属性数据
        SetWellsLinkSectionProp,          //设置联井剖面图属性数据
        SetWellsLinkSectionData,            //设置联井剖面图数据
        CreateMarkItemData,                 //创建井标签
        RemoveMarkItemData,                 //删除井标签
        SetMarkItemProp,                    //设置井标签属性
        SetMarkItemData,                    //设置井标签数据
        RefreshWellNameCoord,               //刷新井名坐标
        RefreshWellSymbolCoord,                //刷新井符坐标
        CreatePointCloud,               //创建离散点云图
        RemovePointCloud,
        SetPointCloudProp,
        StartMeasureLenth,          //开始测量长度
        StartCreatePolygon,         //开始手工绘制等值线
        StopCurTrack,               //关闭手工绘制，恢复默认状态
        /// <summary>
        /// Value 608. A member added before it would change this number and every later one.
        /// </summary>
        UpdateSurfaceDate,                  //针对Fuzzy node特殊设置
        AddCfgProjSection,
        CreateCfgModel,
        ShowCfgModel,
        RemoveCfgModel,
        UpdateCfgModel,
        GetSelectedCfgModeData, //获取选中的沉积模式图
        UpdateModeRiverEditType, //修改编辑状态
        SetSurfConstaintInfo, //流沉约束信息
        ModifyCfgModelProp,
        ShowWellLogFacies,    //显示井分相
        HideWellLogFacies,    //隐藏井分相
        UpdateWellFaceWellData,      //更新井分相中的井数据
        UpdateWellFaceWellProp,      //更新井分相井属性
        UpdateWellFaceProp,          //更新井分相属性
        UpdateWellFaciesTemp,        //更新分相模板
        DeleteWellFace,             //删除井分相
        RefreshWellFaciesData,       //刷新井分相数据
        UpdateWellFaciesDepth,       //更新井分相深度
        CreateStossFace,            //创建冲刷面
        DeleteStossFace
    };
}

namespace TrackDesignInteropID
{
    //客户端操作界面
    enum CppToCSOperatonID
    {
        /// <summary>
        /// ConvertDepth is 300 and SetActiveSlotID is 301. These are the same numbers as the first
        /// two members of WorkspaceInteropID.CppToCSOperatonID.
        /// </summary>
        ConvertDepth = 300,
        SetActiveSlotID
    };

    /// <summary>
    /// 轨迹设计相关操作ID编号
    /// </summary>
    enum OperationID
    {
        /// <summary>
        /// The base is 700, and the members count up to 744 for ExportFile.
        /// </summary>
        CreateWorkSpace = 700,
        IsEmptyWorkSpace,
        UpdateTargetList,
        ClearVisualTarget,
        UpdateTargetData,
        UpdateWorkAreaByWindow,
        ShowLegend,
        HideLegend,
        LoadWindowData,
        SaveWindowData,
        ShowActWellTrack,
        ShowPlanWellTrack,
        updateActWellTrack,
        updatePlanWellTrack,
        updateActiveDesign,
        VisualOffsetTrack,
        GetTrackListByType,
        HideWellTrack,
        /// <summary>
        /// RemoveWellTrack is 718 here, but 217 in WorkspaceInteropID.OperationID, so the member
        /// name alone does not fix the value.
        /// </summary>
        RemoveWellTrack,
        ClearTrackByType,
        UpdateErrorEllipse,
        ClearErrorEllipse,
        ShowWorkAreaGrid,
        ViewZoomLardge,
        ViewZoomSmall,
        ShowAllElement,
        AutoViewCenter,
        SetShowTrackSymble,
        SetShowTrackTickValue,
        SetShowAxisTitle,
        ShowSlot,
        HideSlot,
        SelectSlot,
        GetSlotPtLst,
        DeleteSlot,
        ModifySlot,
        UpdateVs,
        UpdateTrackAnno,
        SetViewMeasureUnit,
        GetAllObjecIDLst,
        UpdateTitleUnit,
        GetWorkRange,
        UpdateWorkRange,
        ConvertCoord,
        ExportFile
    };
}

namespace TravellingCylinderInteropID
{
    /// <summary>
    /// 防碰扫描相关操作ID编号
    /// </summary>
    enum OperationID
    {
        /// <summary>
        /// Values run from 800 to 806 for SetDepthModel. ClearView is 802 here, while the Workspace
        /// ClearView is 247.
        /// </summary>
        CreateTravellingCylinder = 800,
        UpdateTravellingCylinder,
        ClearView,
        UpdateMaxtrixCoord,
        UpdateACResultElement,
        ChangeActiveACResult,
        SetDepthModel
    };
}

namespace WorkspaceInteropID
{
    //客户端操作界面
    enum CppToCSOperatonID
    {
        /// <summary>
        /// Values run from 300 to 302 for CreateThreePosition.
        /// </summary>
        updateWellPropUI = 300,
        CreateWellLocation,
        CreateThreePosition
    };

    /// <summary>
    /// 工作区相关操作ID编号
    /// </summary>
    enum OperationID
    {
        /// <summary>
        /// The base is 200, and the members count up to 253 for SetCurLayerProp.
        /// </summary>
        CreateWorkspace = 200,
        IsWorkAreaEmpty,
        ModifyWorkspaceRange,
        ModifyWorkspaceProp,
        UpdateWorkspaceRange,
        GetWorkspaceRange,
        GetWorkspaceProp,
        IsCurPointInWorkRange,
        ClipWorkRange,
        AddWellLocations,
        AddWellLocation,
        RemoveWellLocation,
        RemoveWell,
        RemoveAllWells,
        UpdateAllWells,
        AddWellTrack,
        AddWellTrackList,
        RemoveWellTrack,
        UpdateWellTrackData,
        ModifyWellTrackProp,
        GetWellTrackProp,
        ExsitWellTrack,
        GetWellCodes,
        GetWellLocations,
        ModifyWellsProp,
        UpdateWellHoleProp,
        ModifyWellLocationProp,
        GetWellLoctionProp,
        FindSelectWellLocation,
        ModifyAllWellLocation,
        GetSelectedWellProperty,
        GetSelectedWellData,
        ModifyWellData,
        StartAddWellLocation,
        ShowHideScale,
        ModifyScaleData,
        ModifyScaleProp,
        GetScaleProp,
        GetScaleData,
        StartAddArrow,
        AddImagePicture,
        ShowCompass,
        StartThreePoints,
        GetCompassProp,
        SetCompassProp,
        GetArrowProp,
        SetArrowProp,
        /// <summary>
        /// ClearView is 247 here.
        /// </summary>
        ClearView,
        ViewAll,
        AutoFitViewRange,
        SetDefaultView,
        ResetToDefaultView,
        GetCurLayerProp,
        SetCurLayerProp
    };
}
