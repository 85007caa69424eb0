// Stand-in for the host platform's layer-tree object kinds: the numbers equal the layer type ids
// that the module maps onto them.
namespace TGS.ModuleInterface
{
    public enum PublicObject
    {
        S_LAYERTREE_GEOSHAPE = 316,
        S_LAYERTREE_LANDMARK = 317,
        S_LAYERTREE_SCALE = 318,
        S_LAYERTREE_ASSIST = 319,
        S_LAYERTREE_GEOTIFF = 321,
    }
}
