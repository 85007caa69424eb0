// Stand-in for the host platform's protobuf messages (TGS.BasePB): plain classes with the fields the module uses, encoded by PbMessage.
using Google.Protobuf.Collections;

namespace TGS.BasePB
{
    public sealed partial class StringArray : PbMessage<StringArray>
    {
        public RepeatedField<string> Values { get; } = new RepeatedField<string>();
    }

    public sealed partial class DoubleArray : PbMessage<DoubleArray>
    {
        public RepeatedField<double> Values { get; } = new RepeatedField<double>();
    }

    public sealed partial class IntArray : PbMessage<IntArray>
    {
        public RepeatedField<int> Values { get; } = new RepeatedField<int>();
    }

    /// <summary>Element type of TGS.BaseData.WellDataDeviation.Datas (read as Datas[i].Values[j], a float).</summary>
    public sealed partial class FloatArray : PbMessage<FloatArray>
    {
        public RepeatedField<float> Values { get; } = new RepeatedField<float>();
    }
}
