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
        /// <summary>
        /// The string setters here, this one and every other in the file, store null as given; in
        /// generated Google.Protobuf code the setter of a string field throws ArgumentNullException
        /// on null.
        /// </summary>
        public string StrSurfaceName { get => _strSurfaceName; set { _strSurfaceName = value; Present(nameof(StrSurfaceName)); } }
        string _strSurfaceName = "";
        public uint SurfaceColor { get => _surfaceColor; set { _surfaceColor = value; Present(nameof(SurfaceColor)); } }
        uint _surfaceColor;
        public float FScale { get => _fScale; set { _fScale = value; Present(nameof(FScale)); } }
        float _fScale;
        public float FRangeMinX { get => _fRangeMinX; set { _fRangeMinX = value; Present(nameof(FRangeMinX)); } }
        float _fRangeMinX;
        public float FRangeMinY { get => _fRangeMinY; set { _fRangeMinY = value; Present(nameof(FRangeMinY)); } }
        float _fRangeMinY;
        public float FRangeMaxX { get => _fRangeMaxX; set { _fRangeMaxX = value; Present(nameof(FRangeMaxX)); } }
        float _fRangeMaxX;
        public float FRangeMaxY { get => _fRangeMaxY; set { _fRangeMaxY = value; Present(nameof(FRangeMaxY)); } }
        float _fRangeMaxY;
        public DisToEdgeUint DisUint { get => _disUint; set { _disUint = value; Present(nameof(DisUint)); } }
        DisToEdgeUint _disUint;
        public float FDisToViewTop { get => _fDisToViewTop; set { _fDisToViewTop = value; Present(nameof(FDisToViewTop)); } }
        float _fDisToViewTop;
        public float FDisToViewLeft { get => _fDisToViewLeft; set { _fDisToViewLeft = value; Present(nameof(FDisToViewLeft)); } }
        float _fDisToViewLeft;
    }

    /// <summary>Data source of a surface built from well layers.</summary>
    public sealed partial class SurfaceData : PbMessage<SurfaceData>
    {
        public string TableName { get => _tableName; set { _tableName = value; Present(nameof(TableName)); } }
        string _tableName = "";
        public string TableAlias { get => _tableAlias; set { _tableAlias = value; Present(nameof(TableAlias)); } }
        string _tableAlias = "";
        public string FieldName { get => _fieldName; set { _fieldName = value; Present(nameof(FieldName)); } }
        string _fieldName = "";
        public string FieldAlias { get => _fieldAlias; set { _fieldAlias = value; Present(nameof(FieldAlias)); } }
        string _fieldAlias = "";
        public string LayerName { get => _layerName; set { _layerName = value; Present(nameof(LayerName)); } }
        string _layerName = "";
        public bool Top { get => _top; set { _top = value; Present(nameof(Top)); } }
        bool _top;
    }

    public sealed partial class SurfaceDataUpdateEvent : PbMessage<SurfaceDataUpdateEvent>
    {
        public string StrObjGuid { get => _strObjGuid; set { _strObjGuid = value; Present(nameof(StrObjGuid)); } }
        string _strObjGuid = "";
        public UpDateType UpdateType { get => _updateType; set { _updateType = value; Present(nameof(UpdateType)); } }
        UpDateType _updateType;
        public string StrFilePath { get => _strFilePath; set { _strFilePath = value; Present(nameof(StrFilePath)); } }
        string _strFilePath = "";
    }

    #endregion

    #region Wells

    public sealed partial class WellLocationSetProp : PbMessage<WellLocationSetProp>
    {
        public string StrWellCode { get => _strWellCode; set { _strWellCode = value; Present(nameof(StrWellCode)); } }
        string _strWellCode = "";
        public WellLocationProp WellLocationProp { get => _wellLocationProp; set { _wellLocationProp = value; Present(nameof(WellLocationProp)); } }
        WellLocationProp _wellLocationProp;

        /// <summary>
        /// Assigns an empty string through the setter, so Present runs as it does for any
        /// assignment. A generated Google.Protobuf Clear method for an optional field also removes
        /// the field's presence, so HasX then reads false.
        /// </summary>
        public void ClearStrWellCode() => StrWellCode = "";
    }

    public sealed partial class WellTrackSetProp : PbMessage<WellTrackSetProp>
    {
        public string StrWellCode { get => _strWellCode; set { _strWellCode = value; Present(nameof(StrWellCode)); } }
        string _strWellCode = "";
        public WellTrackProp WellTrackProp { get => _wellTrackProp; set { _wellTrackProp = value; Present(nameof(WellTrackProp)); } }
        WellTrackProp _wellTrackProp;

        /// <summary>
        /// Assigns an empty string through the setter, the same as
        /// WellLocationSetProp.ClearStrWellCode, rather than removing presence as a generated Clear
        /// method does.
        /// </summary>
        public void ClearStrWellCode() => StrWellCode = "";
    }

    /// <summary>Location and track display of one well.</summary>
    public sealed partial class WellAllProp : PbMessage<WellAllProp>
    {
        public string StrGuid { get => _strGuid; set { _strGuid = value; Present(nameof(StrGuid)); } }
        string _strGuid = "";
        public WellLocationSetProp WellLoca { get => _wellLoca; set { _wellLoca = value; Present(nameof(WellLoca)); } }
        WellLocationSetProp _wellLoca;
        public WellTrackSetProp WellTrack { get => _wellTrack; set { _wellTrack = value; Present(nameof(WellTrack)); } }
        WellTrackSetProp _wellTrack;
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
        public string StrKey { get => _strKey; set { _strKey = value; Present(nameof(StrKey)); } }
        string _strKey = "";
        public string StrLabelName { get => _strLabelName; set { _strLabelName = value; Present(nameof(StrLabelName)); } }
        string _strLabelName = "";
        public double FX { get => _fX; set { _fX = value; Present(nameof(FX)); } }
        double _fX;
        public double FY { get => _fY; set { _fY = value; Present(nameof(FY)); } }
        double _fY;
        public double FZ { get => _fZ; set { _fZ = value; Present(nameof(FZ)); } }
        double _fZ;
    }

    public sealed partial class WellMarkItemData : PbMessage<WellMarkItemData>
    {
        public string StrGuid { get => _strGuid; set { _strGuid = value; Present(nameof(StrGuid)); } }
        string _strGuid = "";
        public RepeatedField<DiscretePoint> Points { get; } = new RepeatedField<DiscretePoint>();
    }

    /// <summary>Symbol and label colours of the mark point of one well.</summary>
    public sealed partial class DiscretePointColor : PbMessage<DiscretePointColor>
    {
        public string StrWellCode { get => _strWellCode; set { _strWellCode = value; Present(nameof(StrWellCode)); } }
        string _strWellCode = "";
        public uint UlSymbolColor { get => _ulSymbolColor; set { _ulSymbolColor = value; Present(nameof(UlSymbolColor)); } }
        uint _ulSymbolColor;
        public uint UllabelFtColor { get => _ullabelFtColor; set { _ullabelFtColor = value; Present(nameof(UllabelFtColor)); } }
        uint _ullabelFtColor;
    }

    public sealed partial class WellMarkItemProp : PbMessage<WellMarkItemProp>
    {
        public string StrGuid { get => _strGuid; set { _strGuid = value; Present(nameof(StrGuid)); } }
        string _strGuid = "";
        public float FSymbolSz { get => _fSymbolSz; set { _fSymbolSz = value; Present(nameof(FSymbolSz)); } }
        float _fSymbolSz;
        public bool BLabelVisable { get => _bLabelVisable; set { _bLabelVisable = value; Present(nameof(BLabelVisable)); } }
        bool _bLabelVisable;
        public FontInfo LabelFont { get => _labelFont; set { _labelFont = value; Present(nameof(LabelFont)); } }
        FontInfo _labelFont;
        public uint UlShowNum { get => _ulShowNum; set { _ulShowNum = value; Present(nameof(UlShowNum)); } }
        uint _ulShowNum;
        public bool BLockMarkItem { get => _bLockMarkItem; set { _bLockMarkItem = value; Present(nameof(BLockMarkItem)); } }
        bool _bLockMarkItem;
        public RepeatedField<DiscretePointColor> Colors { get; } = new RepeatedField<DiscretePointColor>();
    }

    public sealed partial class WellMarkFloderProp : PbMessage<WellMarkFloderProp>
    {
        public string StrGuid { get => _strGuid; set { _strGuid = value; Present(nameof(StrGuid)); } }
        string _strGuid = "";
        public RepeatedField<WellMarkItemProp> WellmarkItem { get; } = new RepeatedField<WellMarkItemProp>();
    }

    public sealed partial class PointCloudData : PbMessage<PointCloudData>
    {
        public string StrGuid { get => _strGuid; set { _strGuid = value; Present(nameof(StrGuid)); } }
        string _strGuid = "";
        public RepeatedField<DiscretePoint> Points { get; } = new RepeatedField<DiscretePoint>();
        public float FZMinValue { get => _fZMinValue; set { _fZMinValue = value; Present(nameof(FZMinValue)); } }
        float _fZMinValue;
        public float FZMaxValue { get => _fZMaxValue; set { _fZMaxValue = value; Present(nameof(FZMaxValue)); } }
        float _fZMaxValue;
        public float FZStepValue { get => _fZStepValue; set { _fZStepValue = value; Present(nameof(FZStepValue)); } }
        float _fZStepValue;
        public ColorBarData Clrdata { get => _clrdata; set { _clrdata = value; Present(nameof(Clrdata)); } }
        ColorBarData _clrdata;
        public string StrColorBar { get => _strColorBar; set { _strColorBar = value; Present(nameof(StrColorBar)); } }
        string _strColorBar = "";
    }

    public sealed partial class PointCloudProp : PbMessage<PointCloudProp>
    {
        public string StrGuid { get => _strGuid; set { _strGuid = value; Present(nameof(StrGuid)); } }
        string _strGuid = "";
        public SymbolType SymbolType { get => _symbolType; set { _symbolType = value; Present(nameof(SymbolType)); } }
        SymbolType _symbolType;
        public uint USymbolColor { get => _uSymbolColor; set { _uSymbolColor = value; Present(nameof(USymbolColor)); } }
        uint _uSymbolColor;
        public float FSymbolSz { get => _fSymbolSz; set { _fSymbolSz = value; Present(nameof(FSymbolSz)); } }
        float _fSymbolSz;
    }

    /// <summary>Colour legend of a surface or point cloud.</summary>
    public sealed partial class ShadeguidDataSet : PbMessage<ShadeguidDataSet>
    {
        public string StrObjGuid { get => _strObjGuid; set { _strObjGuid = value; Present(nameof(StrObjGuid)); } }
        string _strObjGuid = "";
        public ColorBarData Clrdata { get => _clrdata; set { _clrdata = value; Present(nameof(Clrdata)); } }
        ColorBarData _clrdata;
        public float FDepthMin { get => _fDepthMin; set { _fDepthMin = value; Present(nameof(FDepthMin)); } }
        float _fDepthMin;
        public float FDepthMax { get => _fDepthMax; set { _fDepthMax = value; Present(nameof(FDepthMax)); } }
        float _fDepthMax;
        public float FDepthStep { get => _fDepthStep; set { _fDepthStep = value; Present(nameof(FDepthStep)); } }
        float _fDepthStep;
        public string Title { get => _title; set { _title = value; Present(nameof(Title)); } }
        string _title = "";
    }

    #endregion

    #region Polygons, polylines and well-link sections

    /// <summary>One polygon ring or polyline: its points as float x / y lists.</summary>
    public sealed partial class PolygonPointData : PbMessage<PolygonPointData>
    {
        public string StrLineGuid { get => _strLineGuid; set { _strLineGuid = value; Present(nameof(StrLineGuid)); } }
        string _strLineGuid = "";
        public string StrVersion { get => _strVersion; set { _strVersion = value; Present(nameof(StrVersion)); } }
        string _strVersion = "";
        public int Id { get => _id; set { _id = value; Present(nameof(Id)); } }
        int _id;
        public RepeatedField<float> FX { get; } = new RepeatedField<float>();
        public RepeatedField<float> FY { get; } = new RepeatedField<float>();
    }

    public sealed partial class PolygonData : PbMessage<PolygonData>
    {
        public string StrPolygonGuid { get => _strPolygonGuid; set { _strPolygonGuid = value; Present(nameof(StrPolygonGuid)); } }
        string _strPolygonGuid = "";
        public RepeatedField<PolygonPointData> Points { get; } = new RepeatedField<PolygonPointData>();
    }

    public sealed partial class PolygonProp : PbMessage<PolygonProp>
    {
        public string StrPolygonGuid { get => _strPolygonGuid; set { _strPolygonGuid = value; Present(nameof(StrPolygonGuid)); } }
        string _strPolygonGuid = "";
        public bool BIsVisible { get => _bIsVisible; set { _bIsVisible = value; Present(nameof(BIsVisible)); } }
        bool _bIsVisible;
        public StyleLineVisible LineStyle { get => _lineStyle; set { _lineStyle = value; Present(nameof(LineStyle)); } }
        StyleLineVisible _lineStyle;
        public bool Closed { get => _closed; set { _closed = value; Present(nameof(Closed)); } }
        bool _closed;
    }

    /// <summary>One well of a well-link section; CoordX / CoordY are maps keyed like WellLocationData.CoordsX.</summary>
    public sealed partial class WellsLinkSectionPoint : PbMessage<WellsLinkSectionPoint>
    {
        public string StrWellCode { get => _strWellCode; set { _strWellCode = value; Present(nameof(StrWellCode)); } }
        string _strWellCode = "";
        public string StrWellName { get => _strWellName; set { _strWellName = value; Present(nameof(StrWellName)); } }
        string _strWellName = "";
        public bool BIsShow { get => _bIsShow; set { _bIsShow = value; Present(nameof(BIsShow)); } }
        bool _bIsShow;
        public PbMap<PbMapEntry<uint, double>, uint, double> CoordX { get; } = new PbMap<PbMapEntry<uint, double>, uint, double>();
        public PbMap<PbMapEntry<uint, double>, uint, double> CoordY { get; } = new PbMap<PbMapEntry<uint, double>, uint, double>();
    }

    public sealed partial class WellsLinkSectionData : PbMessage<WellsLinkSectionData>
    {
        public string StrWellsLinkSectionGuid { get => _strWellsLinkSectionGuid; set { _strWellsLinkSectionGuid = value; Present(nameof(StrWellsLinkSectionGuid)); } }
        string _strWellsLinkSectionGuid = "";
        public string StrTitleName { get => _strTitleName; set { _strTitleName = value; Present(nameof(StrTitleName)); } }
        string _strTitleName = "";
        public RepeatedField<WellsLinkSectionPoint> Points { get; } = new RepeatedField<WellsLinkSectionPoint>();
    }

    public sealed partial class WellsLinkSectionProp : PbMessage<WellsLinkSectionProp>
    {
        public string StrWellsLinkSectionGuid { get => _strWellsLinkSectionGuid; set { _strWellsLinkSectionGuid = value; Present(nameof(StrWellsLinkSectionGuid)); } }
        string _strWellsLinkSectionGuid = "";
        public bool BIsVisible { get => _bIsVisible; set { _bIsVisible = value; Present(nameof(BIsVisible)); } }
        bool _bIsVisible;
        public StyleLineVisible LineStyle { get => _lineStyle; set { _lineStyle = value; Present(nameof(LineStyle)); } }
        StyleLineVisible _lineStyle;
        public bool BSymbolVisble { get => _bSymbolVisble; set { _bSymbolVisble = value; Present(nameof(BSymbolVisble)); } }
        bool _bSymbolVisble;
        public SymbolType SymbolType { get => _symbolType; set { _symbolType = value; Present(nameof(SymbolType)); } }
        SymbolType _symbolType;
        public float FSymbolSz { get => _fSymbolSz; set { _fSymbolSz = value; Present(nameof(FSymbolSz)); } }
        float _fSymbolSz;
        public uint SymbolColor { get => _symbolColor; set { _symbolColor = value; Present(nameof(SymbolColor)); } }
        uint _symbolColor;
        public bool BTitleVisble { get => _bTitleVisble; set { _bTitleVisble = value; Present(nameof(BTitleVisble)); } }
        bool _bTitleVisble;
        public bool TitleVisibleTop { get => _titleVisibleTop; set { _titleVisibleTop = value; Present(nameof(TitleVisibleTop)); } }
        bool _titleVisibleTop;
        public bool TitleVisibleCenter { get => _titleVisibleCenter; set { _titleVisibleCenter = value; Present(nameof(TitleVisibleCenter)); } }
        bool _titleVisibleCenter;
        public bool TitleVisibleBottom { get => _titleVisibleBottom; set { _titleVisibleBottom = value; Present(nameof(TitleVisibleBottom)); } }
        bool _titleVisibleBottom;
        public FontInfo TitleFont { get => _titleFont; set { _titleFont = value; Present(nameof(TitleFont)); } }
        FontInfo _titleFont;
        public WellLocationProp.Types.SymbolShowType AlignStyle { get => _alignStyle; set { _alignStyle = value; Present(nameof(AlignStyle)); } }
        WellLocationProp.Types.SymbolShowType _alignStyle;
        public string StrAlignParam { get => _strAlignParam; set { _strAlignParam = value; Present(nameof(StrAlignParam)); } }
        string _strAlignParam = "";
    }

    #endregion

    #region Contours, grids and interpolation points

    /// <summary>Contour value labels. Ft is created with it: ContourMarkForm reads it straight away.</summary>
    public sealed partial class ValueMarkProp : PbMessage<ValueMarkProp>
    {
        public bool Visiable { get => _visiable; set { _visiable = value; Present(nameof(Visiable)); } }
        bool _visiable;
        public float Dist { get => _dist; set { _dist = value; Present(nameof(Dist)); } }
        float _dist;
        public float FStartPos { get => _fStartPos; set { _fStartPos = value; Present(nameof(FStartPos)); } }
        float _fStartPos;
        public uint Precision { get => _precision; set { _precision = value; Present(nameof(Precision)); } }
        uint _precision;
        public bool Reverse { get => _reverse; set { _reverse = value; Present(nameof(Reverse)); } }
        bool _reverse;
        public FontInfo Ft { get => _ft; set { _ft = value; Present(nameof(Ft)); } }
        /// <summary>
        /// Ft starts as a new FontInfo, so reading it never gives null here. Generated
        /// Google.Protobuf message-typed fields start null until they are set or merged in.
        /// </summary>
        FontInfo _ft = new FontInfo();
    }

    /// <summary>Contouring parameters; the Clear methods reset a limit to "not set" (0).</summary>
    public sealed partial class ContourAlgoParam : PbMessage<ContourAlgoParam>
    {
        public Types.AlgoType AlgoType { get => _algoType; set { _algoType = value; Present(nameof(AlgoType)); } }
        Types.AlgoType _algoType;
        public uint Rows { get => _rows; set { _rows = value; Present(nameof(Rows)); } }
        uint _rows;
        public uint Cols { get => _cols; set { _cols = value; Present(nameof(Cols)); } }
        uint _cols;
        public double MinVal { get => _minVal; set { _minVal = value; Present(nameof(MinVal)); } }
        double _minVal;
        public double MaxVal { get => _maxVal; set { _maxVal = value; Present(nameof(MaxVal)); } }
        double _maxVal;
        public double Interval { get => _interval; set { _interval = value; Present(nameof(Interval)); } }
        double _interval;

        /// <summary>
        /// The three Clear methods assign 0 through the setters, so Present runs as for any other
        /// value. A generated Clear method for an optional field instead drops its presence, which
        /// lets "not set" be told apart from an explicit 0.
        /// </summary>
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
        public bool ShowLine { get => _showLine; set { _showLine = value; Present(nameof(ShowLine)); } }
        bool _showLine;
        public Types.FillType Type { get => _type; set { _type = value; Present(nameof(Type)); } }
        Types.FillType _type;
        public ContourAlgoParam AlgoPara { get => _algoPara; set { _algoPara = value; Present(nameof(AlgoPara)); } }
        /// <summary>
        /// AlgoPara and MarkProp start as new instances, as do PointNodeProp.Ft and FaciesProp.Ft.
        /// Generated Google.Protobuf code leaves such message fields null until they are set or
        /// parsed.
        /// </summary>
        ContourAlgoParam _algoPara = new ContourAlgoParam();
        public ValueMarkProp MarkProp { get => _markProp; set { _markProp = value; Present(nameof(MarkProp)); } }
        ValueMarkProp _markProp = new ValueMarkProp();
        public uint MarkStep { get => _markStep; set { _markStep = value; Present(nameof(MarkStep)); } }
        uint _markStep;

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
        public StyleLine LineStyle { get => _lineStyle; set { _lineStyle = value; Present(nameof(LineStyle)); } }
        StyleLine _lineStyle;
        public ValueMarkProp MarkProp { get => _markProp; set { _markProp = value; Present(nameof(MarkProp)); } }
        ValueMarkProp _markProp;
    }

    /// <summary>Contour (level) display of one surface.</summary>
    public sealed partial class LevelSetProp : PbMessage<LevelSetProp>
    {
        public string StrSurfaceGuid { get => _strSurfaceGuid; set { _strSurfaceGuid = value; Present(nameof(StrSurfaceGuid)); } }
        string _strSurfaceGuid = "";
        public ContourProp ContourMapProp { get => _contourMapProp; set { _contourMapProp = value; Present(nameof(ContourMapProp)); } }
        ContourProp _contourMapProp;
        public ContourLineProp ContourLineProp { get => _contourLineProp; set { _contourLineProp = value; Present(nameof(ContourLineProp)); } }
        ContourLineProp _contourLineProp;
        public uint BlodFrequency { get => _blodFrequency; set { _blodFrequency = value; Present(nameof(BlodFrequency)); } }
        uint _blodFrequency;
        public bool BIsShowMarkOnBlodLineOnly { get => _bIsShowMarkOnBlodLineOnly; set { _bIsShowMarkOnBlodLineOnly = value; Present(nameof(BIsShowMarkOnBlodLineOnly)); } }
        bool _bIsShowMarkOnBlodLineOnly;
    }

    /// <summary>Line styles of the contour lines; only passed through by the module.</summary>
    public sealed partial class IsoLineSytlePropList : PbMessage<IsoLineSytlePropList>
    {
    }

    /// <summary>A control line drawn by the user: its value, kind and interpolation.</summary>
    public sealed partial class ControlLineData : PbMessage<ControlLineData>
    {
        public double Value { get => _value; set { _value = value; Present(nameof(Value)); } }
        double _value;
        public Types.LineType Type { get => _type; set { _type = value; Present(nameof(Type)); } }
        Types.LineType _type;
        public Types.InterpolateType InterType { get => _interType; set { _interType = value; Present(nameof(InterType)); } }
        Types.InterpolateType _interType;
        public float Radius { get => _radius; set { _radius = value; Present(nameof(Radius)); } }
        float _radius;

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
        public int Id { get => _id; set { _id = value; Present(nameof(Id)); } }
        int _id;
        public double X { get => _x; set { _x = value; Present(nameof(X)); } }
        double _x;
        public double Y { get => _y; set { _y = value; Present(nameof(Y)); } }
        double _y;
        public double Z { get => _z; set { _z = value; Present(nameof(Z)); } }
        double _z;
        public double W { get => _w; set { _w = value; Present(nameof(W)); } }
        double _w;
        public double Zinte { get => _zinte; set { _zinte = value; Present(nameof(Zinte)); } }
        double _zinte;
        public double Error { get => _error; set { _error = value; Present(nameof(Error)); } }
        double _error;
        public double SdtError { get => _sdtError; set { _sdtError = value; Present(nameof(SdtError)); } }
        double _sdtError;
    }

    public sealed partial class KrigingContourLineData : PbMessage<KrigingContourLineData>
    {
        /// <summary>
        /// Copied from GeostatisticalServices.Contour.Line.LineType (compared there with
        /// LineType.CLOSED); a plain int here, so that property has to be int-valued too.
        /// </summary>
        public int Type { get => _type; set { _type = value; Present(nameof(Type)); } }
        int _type;
        public double ContourValue { get => _contourValue; set { _contourValue = value; Present(nameof(ContourValue)); } }
        double _contourValue;
        public RepeatedField<KrigingPoint> Points { get; } = new RepeatedField<KrigingPoint>();
    }

    public sealed partial class KrigingContourLineDataList : PbMessage<KrigingContourLineDataList>
    {
        public string ContourName { get => _contourName; set { _contourName = value; Present(nameof(ContourName)); } }
        string _contourName = "";
        public double MinValue { get => _minValue; set { _minValue = value; Present(nameof(MinValue)); } }
        double _minValue;
        public double MaxValue { get => _maxValue; set { _maxValue = value; Present(nameof(MaxValue)); } }
        double _maxValue;
        public double Interval { get => _interval; set { _interval = value; Present(nameof(Interval)); } }
        double _interval;
        public RepeatedField<KrigingContourLineData> Datas { get; } = new RepeatedField<KrigingContourLineData>();
    }

    /// <summary>A regular grid (surface mesh) stored in a file, with its colour bar and contour range.</summary>
    public sealed partial class RectMeshData : PbMessage<RectMeshData>
    {
        public string GridName { get => _gridName; set { _gridName = value; Present(nameof(GridName)); } }
        string _gridName = "";
        public string FilePath { get => _filePath; set { _filePath = value; Present(nameof(FilePath)); } }
        string _filePath = "";
        public WorkspaceRange GridRange { get => _gridRange; set { _gridRange = value; Present(nameof(GridRange)); } }
        WorkspaceRange _gridRange;
        public uint XMeshSize { get => _xMeshSize; set { _xMeshSize = value; Present(nameof(XMeshSize)); } }
        uint _xMeshSize;
        public uint YMeshSize { get => _yMeshSize; set { _yMeshSize = value; Present(nameof(YMeshSize)); } }
        uint _yMeshSize;
        public double XCellStep { get => _xCellStep; set { _xCellStep = value; Present(nameof(XCellStep)); } }
        double _xCellStep;
        public double YCellStep { get => _yCellStep; set { _yCellStep = value; Present(nameof(YCellStep)); } }
        double _yCellStep;
        public double MinValue { get => _minValue; set { _minValue = value; Present(nameof(MinValue)); } }
        double _minValue;
        public double MaxValue { get => _maxValue; set { _maxValue = value; Present(nameof(MaxValue)); } }
        double _maxValue;
        public double Interval { get => _interval; set { _interval = value; Present(nameof(Interval)); } }
        double _interval;
        public ColorBarData ColorBarData { get => _colorBarData; set { _colorBarData = value; Present(nameof(ColorBarData)); } }
        ColorBarData _colorBarData;
        public string StrColorTemplate { get => _strColorTemplate; set { _strColorTemplate = value; Present(nameof(StrColorTemplate)); } }
        string _strColorTemplate = "";
        /// <summary>Mesh node values; the module only clears them (ClearMeshDatas).</summary>
        public RepeatedField<double> MeshDatas { get; } = new RepeatedField<double>();

        public void ClearMeshDatas() => MeshDatas.Clear();
    }

    /// <summary>A contour (level) layer: its name and grid.</summary>
    public sealed partial class LevelData : PbMessage<LevelData>
    {
        public string LevelName { get => _levelName; set { _levelName = value; Present(nameof(LevelName)); } }
        string _levelName = "";
        public RectMeshData GridData { get => _gridData; set { _gridData = value; Present(nameof(GridData)); } }
        RectMeshData _gridData;
    }

    /// <summary>
    /// Interpolation points: Values holds x, y, z of each point (three doubles a point), Data the
    /// same points after a trend is applied; Types_, Radius and Source have one entry a point.
    /// </summary>
    public sealed partial class PointNodeDatas : PbMessage<PointNodeDatas>
    {
        public string Property { get => _property; set { _property = value; Present(nameof(Property)); } }
        string _property = "";
        public PointSourceInfo Source { get => _source; set { _source = value; Present(nameof(Source)); } }
        PointSourceInfo _source;
        public RepeatedField<InterpolateType> Types_ { get; } = new RepeatedField<InterpolateType>();
        public RepeatedField<float> Radius { get; } = new RepeatedField<float>();
        public RepeatedField<double> Values { get; } = new RepeatedField<double>();
        public RepeatedField<double> Data { get; } = new RepeatedField<double>();
        /// <summary>True when a trend has been applied (Data holds the trend values).</summary>
        public bool Dispose { get => _dispose; set { _dispose = value; Present(nameof(Dispose)); } }
        bool _dispose;
        public int TrendType { get => _trendType; set { _trendType = value; Present(nameof(TrendType)); } }
        int _trendType;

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
        public bool Showframe { get => _showframe; set { _showframe = value; Present(nameof(Showframe)); } }
        bool _showframe;
        public int FrameClr { get => _frameClr; set { _frameClr = value; Present(nameof(FrameClr)); } }
        int _frameClr;
        public float Sz { get => _sz; set { _sz = value; Present(nameof(Sz)); } }
        float _sz;
        public int Clr { get => _clr; set { _clr = value; Present(nameof(Clr)); } }
        int _clr;
        public bool ShowLabe { get => _showLabe; set { _showLabe = value; Present(nameof(ShowLabe)); } }
        bool _showLabe;
        public bool TrendLabel { get => _trendLabel; set { _trendLabel = value; Present(nameof(TrendLabel)); } }
        bool _trendLabel;
        public float Pos { get => _pos; set { _pos = value; Present(nameof(Pos)); } }
        float _pos;
        public uint Precision { get => _precision; set { _precision = value; Present(nameof(Precision)); } }
        uint _precision;
        public FontInfo Ft { get => _ft; set { _ft = value; Present(nameof(Ft)); } }
        /// <summary>
        /// A new FontInfo here too; a generated message would give null for Ft until it is set or
        /// parsed.
        /// </summary>
        FontInfo _ft = new FontInfo();
    }

    #endregion

    #region Facies

    /// <summary>Facies display. Ft is created with it: FaciesPropForm reads it on load.</summary>
    public sealed partial class FaciesProp : PbMessage<FaciesProp>
    {
        public bool VisableName { get => _visableName; set { _visableName = value; Present(nameof(VisableName)); } }
        bool _visableName;
        public bool EachChar { get => _eachChar; set { _eachChar = value; Present(nameof(EachChar)); } }
        bool _eachChar;
        public FontInfo Ft { get => _ft; set { _ft = value; Present(nameof(Ft)); } }
        /// <summary>
        /// Starts as a new FontInfo; in generated Google.Protobuf code this field would be null on
        /// a fresh message.
        /// </summary>
        FontInfo _ft = new FontInfo();
        public StyleFill FillInfo { get => _fillInfo; set { _fillInfo = value; Present(nameof(FillInfo)); } }
        StyleFill _fillInfo;
    }

    /// <summary>Read back from the engine when a facies edge line is hit; the module reads none of its fields.</summary>
    public sealed partial class BezierEditMenu : PbMessage<BezierEditMenu>
    {
    }

    #endregion
}
