// Stand-in for the host platform's protobuf messages (TGS.GeoBaseData): plain classes with the fields the module uses, encoded by PbMessage.
using Google.Protobuf.Collections;
using TGS.BaseData;
using TGS.Rendering;

namespace TGS.GeoBaseData
{
    /// <summary>Work area / grid extent.</summary>
    public sealed partial class WorkspaceRange : PbMessage<WorkspaceRange>
    {
        public double Minx { get => _minx; set { _minx = value; Present(nameof(Minx)); } }
        double _minx;
        public double Maxx { get => _maxx; set { _maxx = value; Present(nameof(Maxx)); } }
        double _maxx;
        public double Miny { get => _miny; set { _miny = value; Present(nameof(Miny)); } }
        double _miny;
        public double Maxy { get => _maxy; set { _maxy = value; Present(nameof(Maxy)); } }
        double _maxy;
    }

    /// <summary>
    /// One well location. CoordsX / CoordsY are protobuf maps keyed by location slot: 0 well
    /// head, 1 well bottom, 2 layer point on the top layer, 3 layer point otherwise, 4 middle
    /// (see TGS.Surface.Common.EnumWellLocation).
    /// </summary>
    public sealed partial class WellLocationData : PbMessage<WellLocationData>
    {
        public string WellCode { get => _wellCode; set { _wellCode = value; Present(nameof(WellCode)); } }
        string _wellCode = "";
        public string WellName { get => _wellName; set { _wellName = value; Present(nameof(WellName)); } }
        string _wellName = "";
        public string DisplayName { get => _displayName; set { _displayName = value; Present(nameof(DisplayName)); } }
        string _displayName = "";
        public string Welltype { get => _welltype; set { _welltype = value; Present(nameof(Welltype)); } }
        string _welltype = "";
        public PbMap<PbMapEntry<uint, double>, uint, double> CoordsX { get; } = new PbMap<PbMapEntry<uint, double>, uint, double>();
        public PbMap<PbMapEntry<uint, double>, uint, double> CoordsY { get; } = new PbMap<PbMapEntry<uint, double>, uint, double>();
        public WellDataDeviation Deviation { get => _deviation; set { _deviation = value; Present(nameof(Deviation)); } }
        WellDataDeviation _deviation;
    }

    public sealed partial class WellLocationDataList : PbMessage<WellLocationDataList>
    {
        public RepeatedField<WellLocationData> Datas { get; } = new RepeatedField<WellLocationData>();
    }

    /// <summary>One trajectory segment: x, y and measured depth of each sample.</summary>
    public sealed partial class TrackData : PbMessage<TrackData>
    {
        public RepeatedField<double> Xs { get; } = new RepeatedField<double>();
        public RepeatedField<double> Ys { get; } = new RepeatedField<double>();
        public RepeatedField<double> Ds { get; } = new RepeatedField<double>();
    }

    public sealed partial class WellTrackData : PbMessage<WellTrackData>
    {
        public string WellCode { get => _wellCode; set { _wellCode = value; Present(nameof(WellCode)); } }
        string _wellCode = "";
        public string Wellname { get => _wellname; set { _wellname = value; Present(nameof(Wellname)); } }
        string _wellname = "";
        public RepeatedField<TrackData> NormalSegs { get; } = new RepeatedField<TrackData>();
        public RepeatedField<TrackData> LateralSegs { get; } = new RepeatedField<TrackData>();
    }

    /// <summary>Shade guide (colour legend) data: value range, step, colour bar and title.</summary>
    public sealed partial class ShadeguidData : PbMessage<ShadeguidData>
    {
        public float ValueBegin { get => _valueBegin; set { _valueBegin = value; Present(nameof(ValueBegin)); } }
        float _valueBegin;
        public float ValueEnd { get => _valueEnd; set { _valueEnd = value; Present(nameof(ValueEnd)); } }
        float _valueEnd;
        public float ValueStep { get => _valueStep; set { _valueStep = value; Present(nameof(ValueStep)); } }
        float _valueStep;
        /// <summary>Created with the message: ShadeguideDialog reads it straight away.</summary>
        public ColorBarData Clrdata { get => _clrdata; set { _clrdata = value; Present(nameof(Clrdata)); } }
        ColorBarData _clrdata = new ColorBarData();
        public string Title { get => _title; set { _title = value; Present(nameof(Title)); } }
        string _title = "";
    }
}
