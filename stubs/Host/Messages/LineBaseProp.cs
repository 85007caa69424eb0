// Stand-in for the host platform's protobuf messages (TGS): plain classes with the fields the module uses, encoded by PbMessage.
using System.ComponentModel;

namespace TGS
{
    /// <summary>
    /// Contour line style exchanged with the engine (FUNC_GET/SET_SURFACE_LINE_PROP), edited in
    /// ContourLinePropForm's property grid (hence the captions). 0 leaves the engine's own choice.
    /// </summary>
    public sealed partial class LineBaseProp : PbMessage<LineBaseProp>
    {
        [DisplayName("线颜色"), Description("ARGB，0 为按色标")]
        public uint LineColor { get => _lineColor; set { _lineColor = value; Present(nameof(LineColor)); } }
        uint _lineColor;
        [DisplayName("线宽(mm)"), Description("0 为默认")]
        public float LineWidth { get => _lineWidth; set { _lineWidth = value; Present(nameof(LineWidth)); } }
        float _lineWidth;
        [DisplayName("线型"), Description("0 实线，1 虚线，2 点线，3 点划线，4 双点划线")]
        public int LineType { get => _lineType; set { _lineType = value; Present(nameof(LineType)); } }
        int _lineType;
    }
}
