// Stand-in for the host platform's protobuf messages (TGS.GeoShape.PB.Net): plain classes with the fields the module uses, encoded by PbMessage.
namespace TGS.GeoShape.PB.Net
{
    /// <summary>Scale bar display; only passed through by the module.</summary>
    public sealed partial class ScaleProp : PbMessage<ScaleProp>
    {
    }

    /// <summary>Scale bar data; only passed through by the module.</summary>
    public sealed partial class ScaleData : PbMessage<ScaleData>
    {
    }

    /// <summary>Line and area style of a map decoration (compass, arrow); only passed through.</summary>
    public sealed partial class LineAreaProp : PbMessage<LineAreaProp>
    {
    }

    public sealed partial class CompassProp : PbMessage<CompassProp>
    {
        public LineAreaProp Prop { get => _prop; set { _prop = value; Present(nameof(Prop)); } }
        LineAreaProp _prop;
    }

    public sealed partial class ArrowProp : PbMessage<ArrowProp>
    {
        public LineAreaProp Prop { get => _prop; set { _prop = value; Present(nameof(Prop)); } }
        LineAreaProp _prop;
    }
}
