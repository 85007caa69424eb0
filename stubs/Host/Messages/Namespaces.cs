// Stand-in for namespaces of the host platform (TGS.Rendering.PB.Net, TGS.BaseTypePB, TGS.Geometry, TGS.GeoShape, TGS.SurfaceData, ModuleInteropData, TGSProjectInteropData) that the module names in `using` directives.
// Each gets an empty marker class, so that the namespace exists and those directives compile
// (ModuleInteropData also holds the classes of Framework/InteropData.cs).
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
