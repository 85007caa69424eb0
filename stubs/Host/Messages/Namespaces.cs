// Stand-in for the host platform's protobuf messages (TGS.Rendering.PB.Net, TGS.BaseTypePB, TGS.Geometry, TGS.GeoShape, TGS.SurfaceData, ModuleInteropData, TGSProjectInteropData): plain classes with the fields the module uses, encoded by PbMessage.
// The module only names these namespaces in `using` directives and uses no type of them yet, so
// each gets an empty marker class, only so that the namespace exists and those directives compile.
namespace TGS.Rendering.PB.Net
{
    public static class RenderingPbNetNamespace { }
}

namespace TGS.BaseTypePB
{
    public static class BaseTypePBNamespace { }
}

namespace TGS.Geometry
{
    public static class GeometryNamespace { }
}

namespace TGS.GeoShape
{
    public static class GeoShapeNamespace { }
}

namespace TGS.SurfaceData
{
    public static class SurfaceDataNamespace { }
}

namespace ModuleInteropData
{
    public static class ModuleInteropDataNamespace { }
}

namespace TGSProjectInteropData
{
    public static class TGSProjectInteropDataNamespace { }
}
