// Stand-in for the host platform's protobuf messages (TGS.GeoShape.PB.Net): plain classes with the fields the module uses, encoded by PbMessage.
// The module edits these in a property grid, hence the captions.
using System.ComponentModel;

namespace TGS.GeoShape.PB.Net
{
    /// <summary>Scale bar display. 0 leaves the engine's own choice.</summary>
    public sealed partial class ScaleProp : PbMessage<ScaleProp>
    {
        [DisplayName("线颜色"), Description("ARGB，0 为默认")]
        public uint LineColor { get => _lineColor; set { _lineColor = value; Present(nameof(LineColor)); } }
        uint _lineColor;
        [DisplayName("线宽(mm)"), Description("0 为默认")]
        public float LineWidth { get => _lineWidth; set { _lineWidth = value; Present(nameof(LineWidth)); } }
        float _lineWidth;
        [DisplayName("填充颜色"), Description("ARGB，0 为默认")]
        public uint FillColor { get => _fillColor; set { _fillColor = value; Present(nameof(FillColor)); } }
        uint _fillColor;
    }

    /// <summary>Scale bar data: its length in its unit.</summary>
    public sealed partial class ScaleData : PbMessage<ScaleData>
    {
        [DisplayName("单位"), Description("m 或 km")]
        public string Unit { get => _unit; set { _unit = value; Present(nameof(Unit)); } }
        string _unit = "";
        [DisplayName("长度"), Description("以单位计，0 为自动")]
        public double Length { get => _length; set { _length = value; Present(nameof(Length)); } }
        double _length;
    }

    /// <summary>Line and area style of a map decoration (compass, arrow). 0 leaves the engine's own choice.</summary>
    public sealed partial class LineAreaProp : PbMessage<LineAreaProp>
    {
        [DisplayName("线颜色"), Description("ARGB，0 为默认")]
        public uint LineColor { get => _lineColor; set { _lineColor = value; Present(nameof(LineColor)); } }
        uint _lineColor;
        [DisplayName("线宽(mm)"), Description("0 为默认")]
        public float LineWidth { get => _lineWidth; set { _lineWidth = value; Present(nameof(LineWidth)); } }
        float _lineWidth;
        [DisplayName("线型"), Description("0 实线，1 虚线，2 点线，3 点划线，4 双点划线")]
        public int LineType { get => _lineType; set { _lineType = value; Present(nameof(LineType)); } }
        int _lineType;
        [DisplayName("填充颜色"), Description("ARGB，0 为默认")]
        public uint FillColor { get => _fillColor; set { _fillColor = value; Present(nameof(FillColor)); } }
        uint _fillColor;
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
