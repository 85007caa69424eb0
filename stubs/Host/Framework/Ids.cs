// Stand-in for the host platform's shared ids: well location keys, element kinds of the host's
// data tree and its event ids, as the module names them.
namespace TGS.Surface
{
    /// <summary>The layer-point keys of WellLocationData.CoordsX/Y: a top layer's point, a bottom layer's point.</summary>
    public enum WellLocationType
    {
        SURFACE_HEAD = 2,
        WELL_BORTTOM = 3,
    }
}

namespace TGS
{
    /// <summary>Element kinds as the style cache numbers them.</summary>
    public enum BaseProtoType
    {
        BASE_PROTOTYPE_SURFACELEVSET = 52,
    }
}

namespace TGS.ModuleInterface.EventCenter
{
    /// <summary>Module-wide events.</summary>
    public enum ModuleEvent
    {
        WELL_REMOVEALL = 3001,
    }
}

namespace TGS.ModuleInterface.Window
{
    /// <summary>Data-tree file kinds, numbered as the style cache's element types.</summary>
    public enum FileTypeConst
    {
        FILETYPE_PC_WELLSLINKSETION = 16,
        FILETYPE_LAYERDATA = 52,
    }

    /// <summary>
    /// The host's data-tree events a window calls (the checked node of given kinds; refresh the
    /// tick states) and the ribbon page that holds the colour-bar toggle.
    /// </summary>
    public enum ContrastWindowsConst
    {
        RibbonPageColorBar = 2,
        ContrastTreeFormHandlerGetCheckedNode = 3101,
        ContrastTreeFormHandlerUpdateTagCheckState,
    }
}
