// Stand-in for the host platform's protobuf messages (TGS.GeoBaseData): plain classes with the fields the module uses, encoded by PbMessage.
using Google.Protobuf.Collections;
using TGS.BaseData;
using TGS.Rendering;

namespace TGS.GeoBaseData
{
    /// <summary>Work area / grid extent.</summary>
    public sealed partial class WorkspaceRange : PbMessage<WorkspaceRange>
    {
        public double Minx { get; set; }
        public double Maxx { get; set; }
        public double Miny { get; set; }
        public double Maxy { get; set; }
    }

    /// <summary>
    /// One well location. CoordsX / CoordsY are protobuf maps keyed by location slot: 0 well
    /// head, 1 well bottom, 2 layer point on the top layer, 3 layer point otherwise, 4 middle
    /// (see TGS.Surface.Common.EnumWellLocation).
    /// </summary>
    public sealed partial class WellLocationData : PbMessage<WellLocationData>
    {
        public string WellCode { get; set; } = "";
        public string WellName { get; set; } = "";
        public string DisplayName { get; set; } = "";
        public string Welltype { get; set; } = "";
        public PbMap<PbMapEntry<uint, double>, uint, double> CoordsX { get; } = new PbMap<PbMapEntry<uint, double>, uint, double>();
        public PbMap<PbMapEntry<uint, double>, uint, double> CoordsY { get; } = new PbMap<PbMapEntry<uint, double>, uint, double>();
        public WellDataDeviation Deviation { get; set; }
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
        public string WellCode { get; set; } = "";
        public string Wellname { get; set; } = "";
        public RepeatedField<TrackData> NormalSegs { get; } = new RepeatedField<TrackData>();
        public RepeatedField<TrackData> LateralSegs { get; } = new RepeatedField<TrackData>();
    }

    /// <summary>Shade guide (colour legend) data: value range, step, colour bar and title.</summary>
    public sealed partial class ShadeguidData : PbMessage<ShadeguidData>
    {
        public float ValueBegin { get; set; }
        public float ValueEnd { get; set; }
        public float ValueStep { get; set; }
        /// <summary>Created with the message: ShadeguideDialog reads it straight away.</summary>
        public ColorBarData Clrdata { get; set; } = new ColorBarData();
        public string Title { get; set; } = "";
    }
}
