// Stand-in for the host platform's protobuf messages (TGS.BaseData): plain classes with the fields the module uses, encoded by PbMessage.
// (TGS.BaseData.WellDataBasic, a plain class, is in stubs/Host/Project/WellDataLoader.cs.)
using Google.Protobuf.Collections;
using TGS.BasePB;

namespace TGS.BaseData
{
    /// <summary>
    /// Deviation (trajectory) samples of one well, as returned by WellDataLoader.GetWellDeviation
    /// and carried by TGS.GeoBaseData.WellLocationData.Deviation; Datas[0] holds the measured
    /// depth of each sample.
    /// </summary>
    public sealed partial class WellDataDeviation : PbMessage<WellDataDeviation>
    {
        public RepeatedField<double> Xs { get; } = new RepeatedField<double>();
        public RepeatedField<double> Ys { get; } = new RepeatedField<double>();
        public RepeatedField<FloatArray> Datas { get; } = new RepeatedField<FloatArray>();
    }
}
