/*
 * Keeps the module name strings for three modules in public static fields, so other code can refer
 * to each module by one shared name.
 */
using TGS.ModuleInterface.Module;

namespace SurfaceForm.IDDefine
{
    public class ModuleID
    {
        public static string MODULE_NAME = "SurfaceModule";
    }

    public class ModelManagerModuleID
    {
        public static string MODULE_NAME = "ModelManagerModule";
    }

    public class ModelAdjustModuleID
    {
        public static string MODULE_NAME = "ModelAdjustModule";
    }
}
