// Stand-in for the host platform's protobuf messages (TGS.Rendering): plain classes with the fields the module uses, encoded by PbMessage.
using Google.Protobuf.Collections;

namespace TGS.Rendering
{
    /// <summary>Line style: type, width (engine units, mm) and ARGB colour.</summary>
    public sealed partial class StyleLine : PbMessage<StyleLine>
    {
        /// <summary>
        /// Line pattern code (0 is solid). Callers never name its enum, only pass it between
        /// StyleLineDefine.getLineTypeByType and the line-style bar item, so it is a plain int.
        /// </summary>
        public int Type { get => _type; set { _type = value; Present(nameof(Type)); } }
        int _type;
        public float Width { get => _width; set { _width = value; Present(nameof(Width)); } }
        float _width;
        public uint Color { get => _color; set { _color = value; Present(nameof(Color)); } }
        uint _color;
    }

    /// <summary>Font: name, height in mm, ARGB colour and style flags (bit 1 bold, bit 2 italic).</summary>
    public sealed partial class FontInfo : PbMessage<FontInfo>
    {
        public string FtName { get => _ftName; set { _ftName = value; Present(nameof(FtName)); } }
        string _ftName = "";
        public float FtHeight { get => _ftHeight; set { _ftHeight = value; Present(nameof(FtHeight)); } }
        float _ftHeight;
        public uint FtColor { get => _ftColor; set { _ftColor = value; Present(nameof(FtColor)); } }
        uint _ftColor;
        public uint Flag { get => _flag; set { _flag = value; Present(nameof(Flag)); } }
        uint _flag;
    }

    /// <summary>Colour bar: stop positions (0..1), ARGB colours and the value marked at each stop.</summary>
    public sealed partial class ColorBarData : PbMessage<ColorBarData>
    {
        public RepeatedField<float> Pos { get; } = new RepeatedField<float>();
        public RepeatedField<uint> Clr { get; } = new RepeatedField<uint>();
        public RepeatedField<float> MarkValue { get; } = new RepeatedField<float>();
        /// <summary>Only copied from one bar to another by the module.</summary>
        public int InterpolateType { get => _interpolateType; set { _interpolateType = value; Present(nameof(InterpolateType)); } }
        int _interpolateType;
        /// <summary>Only copied from one bar to another by the module.</summary>
        public float OpacityBar { get => _opacityBar; set { _opacityBar = value; Present(nameof(OpacityBar)); } }
        float _opacityBar;
    }

    /// <summary>A line style with its own visibility switch.</summary>
    public sealed partial class StyleLineVisible : PbMessage<StyleLineVisible>
    {
        public bool Visible { get => _visible; set { _visible = value; Present(nameof(Visible)); } }
        bool _visible;
        public StyleLine LineStyle { get => _lineStyle; set { _lineStyle = value; Present(nameof(LineStyle)); } }
        StyleLine _lineStyle;
    }

    /// <summary>Fill style: visibility and a pure ARGB fill colour.</summary>
    public sealed partial class StyleFill : PbMessage<StyleFill>
    {
        public bool Visible { get => _visible; set { _visible = value; Present(nameof(Visible)); } }
        bool _visible;
        public uint PureColor { get => _pureColor; set { _pureColor = value; Present(nameof(PureColor)); } }
        uint _pureColor;
    }

    public enum TextDirection
    {
        HORIZONTAL = 0,
        VERTIVAL = 1,
    }
}
