// Stand-in for the host platform's protobuf messages (TGS): plain classes with the fields the module uses, encoded by PbMessage.
namespace TGS
{
    /// <summary>
    /// Contour line properties exchanged with the engine (FUNC_GET/SET_SURFACE_LINE_PROP). The
    /// module only passes it through (to ContourLinePropForm and back), so no field is used yet.
    /// </summary>
    public sealed partial class LineBaseProp : PbMessage<LineBaseProp>
    {
    }
}
