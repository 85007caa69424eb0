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
        public int Type { get; set; }
        public float Width { get; set; }
        public uint Color { get; set; }
    }

    /// <summary>Font: name, height in mm, ARGB colour and style flags (bit 1 bold, bit 2 italic).</summary>
    public sealed partial class FontInfo : PbMessage<FontInfo>
    {
        public string FtName { get; set; } = "";
        public float FtHeight { get; set; }
        public uint FtColor { get; set; }
        public uint Flag { get; set; }
    }

    /// <summary>Colour bar: stop positions (0..1), ARGB colours and the value marked at each stop.</summary>
    public sealed partial class ColorBarData : PbMessage<ColorBarData>
    {
        public RepeatedField<float> Pos { get; } = new RepeatedField<float>();
        public RepeatedField<uint> Clr { get; } = new RepeatedField<uint>();
        public RepeatedField<float> MarkValue { get; } = new RepeatedField<float>();
        /// <summary>Only copied from one bar to another by the module.</summary>
        public int InterpolateType { get; set; }
        /// <summary>Only copied from one bar to another by the module.</summary>
        public float OpacityBar { get; set; }
    }

    /// <summary>A line style with its own visibility switch.</summary>
    public sealed partial class StyleLineVisible : PbMessage<StyleLineVisible>
    {
        public bool Visible { get; set; }
        public StyleLine LineStyle { get; set; }
    }

    /// <summary>Fill style: visibility and a pure ARGB fill colour.</summary>
    public sealed partial class StyleFill : PbMessage<StyleFill>
    {
        public bool Visible { get; set; }
        public uint PureColor { get; set; }
    }

    public enum TextDirection
    {
        HORIZONTAL = 0,
        VERTIVAL = 1,
    }
}
