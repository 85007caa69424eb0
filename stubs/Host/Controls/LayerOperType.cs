// Stand-in for the host platform's layer-order operation kind (TGS.GeoBase.LayerOperType): how a
// layer is moved in a window's drawing order, as the layer tree reports it.
namespace TGS.GeoBase
{
    public enum LayerOperType
    {
        /// <summary>One place up (drawn later).</summary>
        MoveUp,
        /// <summary>One place down (drawn earlier).</summary>
        MoveDown,
        /// <summary>To the top of the order.</summary>
        Top,
        /// <summary>To the bottom of the order.</summary>
        Bottom
    }
}
