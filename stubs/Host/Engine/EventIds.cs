// Plain stand-in for the host's drawing engine: the request ids it answers. `EngineOp` lists them as
// plain ints, each named after the member of the module's own enums (src/InteropIDs.cs:
// WorkspaceInteropID.OperationID 200.., SurfaceInteropID.OperationID 500.., the CppToCSOperatonID
// lists for call-backs, GeoBaseMetaID / SurfaceMetaID for element kinds). The host enums the module
// names (WorkspaceEvent, SurfaceEvent, PublicEvent, InteropEvent, RenderEventEnums,
// InteropSurfaceIDConst, ...) are given those same numbers, so one request reaches one handler
// whichever name the module uses for it.
namespace TGS
{
    internal static class EngineOp
    {
        // WorkspaceInteropID.OperationID
        public const int CreateWorkspace = 200, IsWorkAreaEmpty = 201, ModifyWorkspaceRange = 202, ModifyWorkspaceProp = 203,
            UpdateWorkspaceRange = 204, GetWorkspaceRange = 205, GetWorkspaceProp = 206, IsCurPointInWorkRange = 207,
            ClipWorkRange = 208, AddWellLocations = 209, AddWellLocation = 210, RemoveWellLocation = 211, RemoveWell = 212,
            RemoveAllWells = 213, AddWellTrack = 215, RemoveWellTrack = 217, UpdateWellTrackData = 218,
            ModifyWellTrackProp = 219, GetWellTrackProp = 220, ExsitWellTrack = 221, GetWellCodes = 222,
            GetWellLocations = 223, ModifyWellsProp = 224, ModifyWellLocationProp = 226, GetWellLoctionProp = 227,
            FindSelectWellLocation = 228, ModifyAllWellLocation = 229, GetSelectedWellProperty = 230,
            GetSelectedWellData = 231, ModifyWellData = 232, StartAddWellLocation = 233, ShowHideScale = 234,
            ModifyScaleData = 235, ModifyScaleProp = 236, GetScaleProp = 237, GetScaleData = 238, StartAddArrow = 239,
            AddImagePicture = 240, ShowCompass = 241, StartThreePoints = 242, GetCompassProp = 243, SetCompassProp = 244,
            GetArrowProp = 245, SetArrowProp = 246, ClearView = 247, ViewAll = 248, AutoFitViewRange = 249,
            SetDefaultView = 250, ResetToDefaultView = 251, GetCurLayerProp = 252, SetCurLayerProp = 253;

        // SurfaceInteropID.OperationID
        public const int CreateFacies = 500, CreateContour = 501, FillContour = 502, ModifyContourProp = 503,
            GetContourProp = 504, ModifyNodePoints = 505, ReCreateContour = 506, GetNodePoints = 507,
            GetAllContourNames = 508, SetCurrentContour = 509, GetSelectedElemID = 510, GetSelectedElemData = 511,
            GetSelectedElemProperty = 512, DeleteSelected = 513, ChangeFaciesName = 514, ChangeFaciesProp = 515,
            MoveFaciesPos = 516, GetFaciesHitState = 517, SaveDocument = 518, OpenDocument = 519, ExportFile = 520,
            ExportPDF = 521, AdaptView = 524, ScaleupTheWorkArea = 525, ScaledownTheWorkArea = 526,
            MouseMoveInPanel = 527, AddFacies = 529, SetSurfaceData = 530, GetSurfaceData = 531,
            UpdateSurfaceLayer = 532, GetNodePointProperty = 533, SetNodePointProperty = 534, StartAddNodePoint = 535,
            ModifySelectNodePoint = 536, DeleteSelectNodePoint = 537, GetSelectedNodePtData = 538,
            GetSufaceLayerLst = 539, SetDisplayerLayerObj = 540, MoveOperLayerObj = 541, SmoothContour = 543, AddBorderLine = 544,
            AddControlLine = 545, ShowShadeguideBar = 546, UpdateShadeGuide = 547, GetShadeguideProp = 548,
            GetShadeguideData = 549, SetShadeguideData = 550, SetShadeguideProp = 551, CellShadeguidData = 552,
            RemoveShadeData = 553, SwithShadeguidBar = 554, HasColorBarElement = 555, GetCurContourMapName = 556,
            ModifyContourLineLstProp = 557, DeleteContourMap = 558, GetBorderLineProp = 559, SetBorderLineProp = 560,
            GetControlLineProp = 561, SetControlLineProp = 562, ExistCurrentContourMap = 563,
            GetCurContourMapColor = 564, GetDealNodePoints = 565, GetContourLineProp = 569, SetContourLineProp = 570,
            GetContourLineData = 571, UpdateContourMap = 572, CreateLevelObj = 573, RemoveLevelObj = 574,
            ModifyLevelProp = 575, CreatePolygonObj = 577, RemovePolygonObj = 578, GetPolygonProp = 579,
            SetPolygonProp = 580, SetPolygonData = 581, CreatePolyLineObj = 582, RemovePolyLineObj = 583,
            SetPolyLineProp = 584, SetPolyLineData = 585, CreateWellsLinkSectionObj = 590,
            RemoveWellsLinkSectionObj = 591, ClearWellsLinkSectionData = 592, GetWellsLinkSectionProp = 593,
            SetWellsLinkSectionProp = 594, SetWellsLinkSectionData = 595, CreateMarkItemData = 596,
            RemoveMarkItemData = 597, SetMarkItemProp = 598, SetMarkItemData = 599, CreatePointCloud = 602,
            RemovePointCloud = 603, SetPointCloudProp = 604, StartMeasureLenth = 605, StartCreatePolygon = 606,
            StopCurTrack = 607, UpdateSurfaceDate = 608;

        /// <summary>Editing the vertices of a drawn polygon: no member of the module's enums matches it.</summary>
        public const int EditDrawnPolygon = 1002;
        /// <summary>Asking for the facies edge line under the cursor: no member of the module's enums matches it.</summary>
        public const int GetFaciesEdgeLine = 1001;

        // Call-backs to the module. SurfaceInteropID.CppToCSOperatonID:
        public const int CbWorkRangeChanged = 602, CbCreateNodePoint = 603, CbGetControlLineData = 604,
            CbEndClipWorkRangeOper = 606, CbUpdateMeasurTool = 607, CbCreatePolygon = 608, CbUpdatePolygon = 609;
        // WorkspaceInteropID.CppToCSOperatonID:
        public const int CbCreateWellLocation = 301, CbCreateThreePosition = 302;

        // Element kinds (TGS.GeoBaseMetaID / TGS.SurfaceMetaID of the module), answered by GetSelectedElemID
        // and used as LayertypeId in GetSufaceLayerLst.
        public const int KindWell = 10003, KindTrack = 10004, KindShadeGuide = 10007, KindBorderLine = 301,
            KindContourLine = 303, KindControlLine = 305, KindFacies = 308, KindNode = 309, KindDrawnPolygon = 311,
            KindLevel = 314, KindPolyLine = 315, KindPolygon = 316, KindSection = 317, KindMark = 318, KindPointCloud = 319;
    }

    public enum WorkspaceEvent
    {
        SetWorkspaceRange = EngineOp.ModifyWorkspaceRange,
        GetWorkspaceRange = EngineOp.GetWorkspaceRange,
        GetWorkspaceCoordProp = EngineOp.GetWorkspaceProp,
        /// <summary>Takes a WellLocationDataList.</summary>
        AddWellLocation = EngineOp.AddWellLocations,
        GetWellLoctionProp = EngineOp.GetWellLoctionProp,
        GetWellTrackProp = EngineOp.GetWellTrackProp,
    }

    public enum SurfaceEvent
    {
        SetSurfaceData = EngineOp.SetSurfaceData,
        ReloadSurfaceData = EngineOp.GetSurfaceData,
    }

    public enum GeneralFormEvent
    {
        SaveForm = EngineOp.SaveDocument,
        LoadForm = EngineOp.OpenDocument,
    }

    public enum BaseElementEvent
    {
        DeleteSelectElem = EngineOp.DeleteSelected,
    }

    public enum LayerEventCode
    {
        GeoLayerMouseDirection = EngineOp.MouseMoveInPanel,
    }

    public enum InteropEvent
    {
        INTER_SURFACE_DILMGPOLYGON = EngineOp.StartCreatePolygon,
        INTER_SURFACE_EDITDILMGPOLYGON = EngineOp.EditDrawnPolygon,
        INTER_SURFACE_SHOWRULER = EngineOp.StartMeasureLenth,
        INTER_SURFACE_GET_SURFACESETPROP = EngineOp.GetCurLayerProp,
        INTER_SURFACE_SET_SURFACESETPROP = EngineOp.SetCurLayerProp,
        INTER_SURFACE_RESETVIEW = EngineOp.ViewAll,
        INTER_SURFACE_AUTOFITVIEW = EngineOp.AutoFitViewRange,
        INTER_SURFACE_ORGNIALANGLE = EngineOp.SetDefaultView,
        INTER_SURFACE_CIRORGNIALANGLE = EngineOp.ResetToDefaultView,
        INTER_SURFACE_DOUBLEZOOMIN = EngineOp.ClipWorkRange,
        INTER_SURFACE_REMOVEALLELEMENT = EngineOp.ClearView,
        INTER_SURFACE_GET_COLORSTYLE = EngineOp.GetShadeguideData,
        INTER_SURFACE_OUTPUTIMAGE = EngineOp.ExportFile,
        INTER_SURFACE_SETSCALEPROP = EngineOp.ModifyScaleProp,
        INTER_SURFACE_SETSCALEDATA = EngineOp.ModifyScaleData,
        INTER_SURFACE_SETCOMPASSPROP = EngineOp.SetCompassProp,
        INTER_SURFACE_SETARROWPROP = EngineOp.SetArrowProp,
        INTER_SURAPE_WELLORIGNLOCA = EngineOp.ModifyWellLocationProp,
        INTER_SURAPE_WELLTRACK = EngineOp.ModifyWellTrackProp,
    }

    /// <summary>Payload of INTER_SURFACE_AUTOFITVIEW; same numbers as the ZoomType the module sends with AdaptView (524).</summary>
    public enum InteropEventRefreshType
    {
        REFRESH_WITH_WIDTH_VIEW = 0,
        REFRESH_WITH_HEIGHT_VIEW = 1,
        REFRESH_WITH_CENTER_VIEW = 4,
    }

    public enum PublicEvent
    {
        UPDATE_SELECTELEMENT_EVENT = EngineOp.GetSelectedElemID,
        // Kinds of selected element answered by UPDATE_SELECTELEMENT_EVENT.
        WELL_ELEMENT_SEL_ITEM_EVENT = EngineOp.KindWell,
        SURFACE_SELECTNODE_EVENT = EngineOp.KindNode,
        SURFACE_SHADE_GUIDE_EVENT = EngineOp.KindShadeGuide,
        SURFACE_FACIES_SELECT_EVENT = EngineOp.KindFacies,

        GET_WELLLOCATIONINFO_EVENT = EngineOp.GetSelectedWellData,
        GET_CURRENTWELLLOCATIONINFO_EVENT = EngineOp.GetSelectedWellProperty,
        SET_WELLLOCATIONINFO_EVENT = EngineOp.ModifyWellData,
        GET_TRACKPROTOCLASS_EVENT = EngineOp.UpdateWellTrackData,
        GET_CURRENTNODEPTFIELD_EVENT = EngineOp.GetSelectedNodePtData,
        SURFACE_SELECTNODE_SET_EVENT = EngineOp.ModifySelectNodePoint,
        SURFACE_SELECTNODE_DELETE_EVENT = EngineOp.DeleteSelectNodePoint,
        GET_FACIES_SELECT_EVENT = EngineOp.GetFaciesHitState,
        GET_FACIES_EDGE_LINE = EngineOp.GetFaciesEdgeLine,
        SET_FACIES_EDGEMENU_OPER_EVENT = EngineOp.MoveFaciesPos,

        SEND_WELLALLPROP_EVENT = EngineOp.ModifyWellsProp,
        SEND_SURFACE_LEVELPROP_EVENT = EngineOp.ModifyLevelProp,
        SEND_POLYGONPROP_PROTODATA_EVENT = EngineOp.SetPolygonProp,
        SEND_POLYGONDATA_PROTODATA_EVENT = EngineOp.SetPolygonData,
        SEND_POLYLINEPROP_PROTODATA_EVENT = EngineOp.SetPolyLineProp,
        SEND_POLYLINEPTS_GUID_EVENT = EngineOp.SetPolyLineData,
        SEND_WELLSLINKSECTIONPROP_EVENT = EngineOp.SetWellsLinkSectionProp,
        SEND_WELLMARKFLODERPROP_EVENT = EngineOp.SetMarkItemProp,
        SEND_WELLMARKITEM_DATA_DETAIL_EVENT = EngineOp.SetMarkItemData,
        SEND_POINTCLOUDPROP_EVENT = EngineOp.SetPointCloudProp,
        SEND_WORKSPACEPROP_EVENT = EngineOp.ModifyWorkspaceProp,
    }
}

namespace TGS.Rendering.Element
{
    public enum RenderEventEnums
    {
        AddWellLocation = TGS.EngineOp.AddWellLocation,
        RemoveWellLocation = TGS.EngineOp.RemoveWellLocation,
        AddWellTrack = TGS.EngineOp.AddWellTrack,
        AddPolygon = TGS.EngineOp.CreatePolygonObj,
        DelPolygon = TGS.EngineOp.RemovePolygonObj,
        AddPolyLine = TGS.EngineOp.CreatePolyLineObj,
        RemovePolyLine = TGS.EngineOp.RemovePolyLineObj,
        AddPointCloud = TGS.EngineOp.CreatePointCloud,
        RemovePointCloud = TGS.EngineOp.RemovePointCloud,
        AddWellsLinkSection = TGS.EngineOp.CreateWellsLinkSectionObj,
    }
}

namespace TGS.Surface.Common
{
    public enum InteropSurfaceIDConst
    {
        PANE_GET_CUR_HAVE_LAYERDATA_ID = TGS.EngineOp.ExistCurrentContourMap,
        FUNC_GET_ALL_WELLS_IN_GRIDS_ID = TGS.EngineOp.GetWellLocations,
        PANE_REMOVE_WELL_BY_WELLCODE = TGS.EngineOp.RemoveWell,
        PANE_ADD_NEW_LAYER_ID = TGS.EngineOp.CreateLevelObj,
        PANE_REMOVE_LAYER_ID = TGS.EngineOp.RemoveLevelObj,
        PANE_LOAD_WELL_LINK_SECTION_ID = TGS.EngineOp.SetWellsLinkSectionData,
        PANE_REMOVE_WELL_LINK_SECTION_ID = TGS.EngineOp.RemoveWellsLinkSectionObj,
        PANE_CLEAR_WELL_LINK_SECTION_ID = TGS.EngineOp.ClearWellsLinkSectionData,
        PANE_ADD_NEW_WELL_MARK_ID = TGS.EngineOp.CreateMarkItemData,
        PANE_REMOVE_WELL_MARK_ID = TGS.EngineOp.RemoveMarkItemData,
        FUNC_GET_SURFACE_LINE_PROP = TGS.EngineOp.GetContourLineProp,
        FUNC_SET_SURFACE_LINE_PROP = TGS.EngineOp.SetContourLineProp,
        FUNC_GET_SURFACE_CONTOUR_PARAM = TGS.EngineOp.GetContourLineData,
        FUNC_CALC_SURFACE_CONTOUR = TGS.EngineOp.UpdateContourMap,
    }
}

namespace TGS.Surface.Common
{
    /// <summary>Keys of a well's coordinate maps (CoordsX/CoordsY): well head, bottom, middle (2 and 3 are layer points).</summary>
    public enum EnumWellLocation
    {
        EWL_TOP = 0,
        EWL_BOT = 1,
        EWL_MID = 4,
    }
}
