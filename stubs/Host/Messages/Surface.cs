// Stand-in for the host platform's protobuf messages (TGS.Surface): plain classes with the fields the module uses, encoded by PbMessage.
using Google.Protobuf.Collections;
using TGS.GeoBaseData;
using TGS.GeoBaseProp;
using TGS.Rendering;

namespace TGS.Surface
{
    #region Enums

    public enum SymbolType
    {
        SYMBOL_CYCLE = 0,
        SYMBOL_RECT = 1,
    }

    /// <summary>Interpolation type of each point of PointNodeDatas.</summary>
    public enum InterpolateType
    {
        Discrete = 0,
    }

    public enum UpDateType
    {
        UpDateContour = 0,
        Delete = 1,
    }

    #endregion

    #region Surface (plan view) settings

    /// <summary>Plan view settings: name, background colour, scale, axis range and margins.</summary>
    public sealed partial class SurfaceSetProp : PbMessage<SurfaceSetProp>
    {
        public string StrSurfaceName { get; set; } = "";
        public uint SurfaceColor { get; set; }
        public float FScale { get; set; }
        public float FRangeMinX { get; set; }
        public float FRangeMinY { get; set; }
        public float FRangeMaxX { get; set; }
        public float FRangeMaxY { get; set; }
        public DisToEdgeUint DisUint { get; set; }
        public float FDisToViewTop { get; set; }
        public float FDisToViewLeft { get; set; }
    }

    /// <summary>Data source of a surface built from well layers.</summary>
    public sealed partial class SurfaceData : PbMessage<SurfaceData>
    {
        public string TableName { get; set; } = "";
        public string TableAlias { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string FieldAlias { get; set; } = "";
        public string LayerName { get; set; } = "";
        public bool Top { get; set; }
    }

    public sealed partial class SurfaceDataUpdateEvent : PbMessage<SurfaceDataUpdateEvent>
    {
        public string StrObjGuid { get; set; } = "";
        public UpDateType UpdateType { get; set; }
        public string StrFilePath { get; set; } = "";
    }

    #endregion

    #region Wells

    public sealed partial class WellLocationSetProp : PbMessage<WellLocationSetProp>
    {
        public string StrWellCode { get; set; } = "";
        public WellLocationProp WellLocationProp { get; set; }

        public void ClearStrWellCode() => StrWellCode = "";
    }

    public sealed partial class WellTrackSetProp : PbMessage<WellTrackSetProp>
    {
        public string StrWellCode { get; set; } = "";
        public WellTrackProp WellTrackProp { get; set; }

        public void ClearStrWellCode() => StrWellCode = "";
    }

    /// <summary>Location and track display of one well.</summary>
    public sealed partial class WellAllProp : PbMessage<WellAllProp>
    {
        public string StrGuid { get; set; } = "";
        public WellLocationSetProp WellLoca { get; set; }
        public WellTrackSetProp WellTrack { get; set; }
    }

    public sealed partial class WellAllPropList : PbMessage<WellAllPropList>
    {
        public RepeatedField<WellAllProp> WellPropList { get; } = new RepeatedField<WellAllProp>();
    }

    #endregion

    #region Well marks and point clouds

    /// <summary>A labelled point (mark point of a well, or point of a point cloud).</summary>
    public sealed partial class DiscretePoint : PbMessage<DiscretePoint>
    {
        public string StrKey { get; set; } = "";
        public string StrLabelName { get; set; } = "";
        public double FX { get; set; }
        public double FY { get; set; }
        public double FZ { get; set; }
    }

    public sealed partial class WellMarkItemData : PbMessage<WellMarkItemData>
    {
        public string StrGuid { get; set; } = "";
        public RepeatedField<DiscretePoint> Points { get; } = new RepeatedField<DiscretePoint>();
    }

    /// <summary>Symbol and label colours of the mark point of one well.</summary>
    public sealed partial class DiscretePointColor : PbMessage<DiscretePointColor>
    {
        public string StrWellCode { get; set; } = "";
        public uint UlSymbolColor { get; set; }
        public uint UllabelFtColor { get; set; }
    }

    public sealed partial class WellMarkItemProp : PbMessage<WellMarkItemProp>
    {
        public string StrGuid { get; set; } = "";
        public float FSymbolSz { get; set; }
        public bool BLabelVisable { get; set; }
        public FontInfo LabelFont { get; set; }
        public uint UlShowNum { get; set; }
        public bool BLockMarkItem { get; set; }
        public RepeatedField<DiscretePointColor> Colors { get; } = new RepeatedField<DiscretePointColor>();
    }

    public sealed partial class WellMarkFloderProp : PbMessage<WellMarkFloderProp>
    {
        public string StrGuid { get; set; } = "";
        public RepeatedField<WellMarkItemProp> WellmarkItem { get; } = new RepeatedField<WellMarkItemProp>();
    }

    public sealed partial class PointCloudData : PbMessage<PointCloudData>
    {
        public string StrGuid { get; set; } = "";
        public RepeatedField<DiscretePoint> Points { get; } = new RepeatedField<DiscretePoint>();
        public float FZMinValue { get; set; }
        public float FZMaxValue { get; set; }
        public float FZStepValue { get; set; }
        public ColorBarData Clrdata { get; set; }
        public string StrColorBar { get; set; } = "";
    }

    public sealed partial class PointCloudProp : PbMessage<PointCloudProp>
    {
        public string StrGuid { get; set; } = "";
        public SymbolType SymbolType { get; set; }
        public uint USymbolColor { get; set; }
        public float FSymbolSz { get; set; }
    }

    /// <summary>Colour legend of a surface or point cloud.</summary>
    public sealed partial class ShadeguidDataSet : PbMessage<ShadeguidDataSet>
    {
        public string StrObjGuid { get; set; } = "";
        public ColorBarData Clrdata { get; set; }
        public float FDepthMin { get; set; }
        public float FDepthMax { get; set; }
        public float FDepthStep { get; set; }
        public string Title { get; set; } = "";
    }

    #endregion

    #region Polygons, polylines and well-link sections

    /// <summary>One polygon ring or polyline: its points as float x / y lists.</summary>
    public sealed partial class PolygonPointData : PbMessage<PolygonPointData>
    {
        public string StrLineGuid { get; set; } = "";
        public string StrVersion { get; set; } = "";
        public int Id { get; set; }
        public RepeatedField<float> FX { get; } = new RepeatedField<float>();
        public RepeatedField<float> FY { get; } = new RepeatedField<float>();
    }

    public sealed partial class PolygonData : PbMessage<PolygonData>
    {
        public string StrPolygonGuid { get; set; } = "";
        public RepeatedField<PolygonPointData> Points { get; } = new RepeatedField<PolygonPointData>();
    }

    public sealed partial class PolygonProp : PbMessage<PolygonProp>
    {
        public string StrPolygonGuid { get; set; } = "";
        public bool BIsVisible { get; set; }
        public StyleLineVisible LineStyle { get; set; }
        public bool Closed { get; set; }
    }

    /// <summary>One well of a well-link section; CoordX / CoordY are maps keyed like WellLocationData.CoordsX.</summary>
    public sealed partial class WellsLinkSectionPoint : PbMessage<WellsLinkSectionPoint>
    {
        public string StrWellCode { get; set; } = "";
        public string StrWellName { get; set; } = "";
        public bool BIsShow { get; set; }
        public PbMap<PbMapEntry<uint, double>, uint, double> CoordX { get; } = new PbMap<PbMapEntry<uint, double>, uint, double>();
        public PbMap<PbMapEntry<uint, double>, uint, double> CoordY { get; } = new PbMap<PbMapEntry<uint, double>, uint, double>();
    }

    public sealed partial class WellsLinkSectionData : PbMessage<WellsLinkSectionData>
    {
        public string StrWellsLinkSectionGuid { get; set; } = "";
        public string StrTitleName { get; set; } = "";
        public RepeatedField<WellsLinkSectionPoint> Points { get; } = new RepeatedField<WellsLinkSectionPoint>();
    }

    public sealed partial class WellsLinkSectionProp : PbMessage<WellsLinkSectionProp>
    {
        public string StrWellsLinkSectionGuid { get; set; } = "";
        public bool BIsVisible { get; set; }
        public StyleLineVisible LineStyle { get; set; }
        public bool BSymbolVisble { get; set; }
        public SymbolType SymbolType { get; set; }
        public float FSymbolSz { get; set; }
        public uint SymbolColor { get; set; }
        public bool BTitleVisble { get; set; }
        public bool TitleVisibleTop { get; set; }
        public bool TitleVisibleCenter { get; set; }
        public bool TitleVisibleBottom { get; set; }
        public FontInfo TitleFont { get; set; }
        public WellLocationProp.Types.SymbolShowType AlignStyle { get; set; }
        public string StrAlignParam { get; set; } = "";
    }

    #endregion

    #region Contours, grids and interpolation points

    /// <summary>Contour value labels. Ft is created with it: ContourMarkForm reads it straight away.</summary>
    public sealed partial class ValueMarkProp : PbMessage<ValueMarkProp>
    {
        public bool Visiable { get; set; }
        public float Dist { get; set; }
        public float FStartPos { get; set; }
        public uint Precision { get; set; }
        public bool Reverse { get; set; }
        public FontInfo Ft { get; set; } = new FontInfo();
    }

    /// <summary>Contouring parameters; the Clear methods reset a limit to "not set" (0).</summary>
    public sealed partial class ContourAlgoParam : PbMessage<ContourAlgoParam>
    {
        public Types.AlgoType AlgoType { get; set; }
        public uint Rows { get; set; }
        public uint Cols { get; set; }
        public double MinVal { get; set; }
        public double MaxVal { get; set; }
        public double Interval { get; set; }

        public void ClearMinVal() => MinVal = 0;
        public void ClearMaxVal() => MaxVal = 0;
        public void ClearInterval() => Interval = 0;

        public static partial class Types
        {
            /// <summary>Only ever cast from the algorithm combo box index; no member is named.</summary>
            public enum AlgoType
            {
            }
        }
    }

    /// <summary>
    /// Contour map display. AlgoPara and MarkProp are created with it: the parameter and label
    /// dialogs read them straight away from an instance read back from the engine.
    /// </summary>
    public sealed partial class ContourProp : PbMessage<ContourProp>
    {
        public bool ShowLine { get; set; }
        public Types.FillType Type { get; set; }
        public ContourAlgoParam AlgoPara { get; set; } = new ContourAlgoParam();
        public ValueMarkProp MarkProp { get; set; } = new ValueMarkProp();
        public uint MarkStep { get; set; }

        public static partial class Types
        {
            public enum FillType
            {
                FillNet = 0,
                FillRegion = 1,
            }
        }
    }

    public sealed partial class ContourLineProp : PbMessage<ContourLineProp>
    {
        public StyleLine LineStyle { get; set; }
        public ValueMarkProp MarkProp { get; set; }
    }

    /// <summary>Contour (level) display of one surface.</summary>
    public sealed partial class LevelSetProp : PbMessage<LevelSetProp>
    {
        public string StrSurfaceGuid { get; set; } = "";
        public ContourProp ContourMapProp { get; set; }
        public ContourLineProp ContourLineProp { get; set; }
        public uint BlodFrequency { get; set; }
        public bool BIsShowMarkOnBlodLineOnly { get; set; }
    }

    /// <summary>Line styles of the contour lines; only passed through by the module.</summary>
    public sealed partial class IsoLineSytlePropList : PbMessage<IsoLineSytlePropList>
    {
    }

    /// <summary>A control line drawn by the user: its value, kind and interpolation.</summary>
    public sealed partial class ControlLineData : PbMessage<ControlLineData>
    {
        public double Value { get; set; }
        public Types.LineType Type { get; set; }
        public Types.InterpolateType InterType { get; set; }
        public float Radius { get; set; }

        public static partial class Types
        {
            public enum LineType
            {
                Contour = 0,
                Fault = 1,
            }

            public enum InterpolateType
            {
                Linear = 0,
            }
        }
    }

    public sealed partial class KrigingPoint : PbMessage<KrigingPoint>
    {
        public int Id { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double W { get; set; }
        public double Zinte { get; set; }
        public double Error { get; set; }
        public double SdtError { get; set; }
    }

    public sealed partial class KrigingContourLineData : PbMessage<KrigingContourLineData>
    {
        /// <summary>
        /// Copied from GeostatisticalServices.Contour.Line.LineType (compared there with
        /// LineType.CLOSED); a plain int here, so that property has to be int-valued too.
        /// </summary>
        public int Type { get; set; }
        public double ContourValue { get; set; }
        public RepeatedField<KrigingPoint> Points { get; } = new RepeatedField<KrigingPoint>();
    }

    public sealed partial class KrigingContourLineDataList : PbMessage<KrigingContourLineDataList>
    {
        public string ContourName { get; set; } = "";
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public double Interval { get; set; }
        public RepeatedField<KrigingContourLineData> Datas { get; } = new RepeatedField<KrigingContourLineData>();
    }

    /// <summary>A regular grid (surface mesh) stored in a file, with its colour bar and contour range.</summary>
    public sealed partial class RectMeshData : PbMessage<RectMeshData>
    {
        public string GridName { get; set; } = "";
        public string FilePath { get; set; } = "";
        public WorkspaceRange GridRange { get; set; }
        public uint XMeshSize { get; set; }
        public uint YMeshSize { get; set; }
        public double XCellStep { get; set; }
        public double YCellStep { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public double Interval { get; set; }
        public ColorBarData ColorBarData { get; set; }
        public string StrColorTemplate { get; set; } = "";
        /// <summary>Mesh node values; the module only clears them (ClearMeshDatas).</summary>
        public RepeatedField<double> MeshDatas { get; } = new RepeatedField<double>();

        public void ClearMeshDatas() => MeshDatas.Clear();
    }

    /// <summary>A contour (level) layer: its name and grid.</summary>
    public sealed partial class LevelData : PbMessage<LevelData>
    {
        public string LevelName { get; set; } = "";
        public RectMeshData GridData { get; set; }
    }

    /// <summary>
    /// Interpolation points: Values holds x, y, z of each point (three doubles a point), Data the
    /// same points after a trend is applied; Types_, Radius and Source have one entry a point.
    /// </summary>
    public sealed partial class PointNodeDatas : PbMessage<PointNodeDatas>
    {
        public string Property { get; set; } = "";
        public PointSourceInfo Source { get; set; }
        public RepeatedField<InterpolateType> Types_ { get; } = new RepeatedField<InterpolateType>();
        public RepeatedField<float> Radius { get; } = new RepeatedField<float>();
        public RepeatedField<double> Values { get; } = new RepeatedField<double>();
        public RepeatedField<double> Data { get; } = new RepeatedField<double>();
        /// <summary>True when a trend has been applied (Data holds the trend values).</summary>
        public bool Dispose { get; set; }
        public int TrendType { get; set; }

        public void ClearData() => Data.Clear();
    }

    /// <summary>Where each interpolation point comes from (one entry a point in each list).</summary>
    public sealed partial class PointSourceInfo : PbMessage<PointSourceInfo>
    {
        public RepeatedField<string> Wellcodes { get; } = new RepeatedField<string>();
        public RepeatedField<string> Wells { get; } = new RepeatedField<string>();
        public RepeatedField<string> Tables { get; } = new RepeatedField<string>();
        public RepeatedField<string> Curves { get; } = new RepeatedField<string>();
        public RepeatedField<int> Versions { get; } = new RepeatedField<int>();
    }

    /// <summary>Display of interpolation points. Ft is created with it: the dialog reads it straight away.</summary>
    public sealed partial class PointNodeProp : PbMessage<PointNodeProp>
    {
        public bool Showframe { get; set; }
        public int FrameClr { get; set; }
        public float Sz { get; set; }
        public int Clr { get; set; }
        public bool ShowLabe { get; set; }
        public bool TrendLabel { get; set; }
        public float Pos { get; set; }
        public uint Precision { get; set; }
        public FontInfo Ft { get; set; } = new FontInfo();
    }

    #endregion

    #region Facies

    /// <summary>Facies display. Ft is created with it: FaciesPropForm reads it on load.</summary>
    public sealed partial class FaciesProp : PbMessage<FaciesProp>
    {
        public bool VisableName { get; set; }
        public bool EachChar { get; set; }
        public FontInfo Ft { get; set; } = new FontInfo();
        public StyleFill FillInfo { get; set; }
    }

    /// <summary>Read back from the engine when a facies edge line is hit; no field is used yet.</summary>
    public sealed partial class BezierEditMenu : PbMessage<BezierEditMenu>
    {
    }

    #endregion
}
