// Stand-in for the host platform's protobuf messages (TGS.GeoBase): plain classes with the fields the module uses, encoded by PbMessage.
using Google.Protobuf.Collections;

namespace TGS.GeoBase
{
    /// <summary>The view's layers: one entry per top-level layer with its child layers.</summary>
    public sealed partial class LayerDataLst : PbMessage<LayerDataLst>
    {
        public RepeatedField<MultyLayer> Layerdata { get; } = new RepeatedField<MultyLayer>();
    }

    /// <summary>A top-level layer (LayerInfo, created with it since it is read unchecked) and its child layers.</summary>
    public sealed partial class MultyLayer : PbMessage<MultyLayer>
    {
        public LayerData LayerInfo { get => _layerInfo; set { _layerInfo = value; Present(nameof(LayerInfo)); } }
        LayerData _layerInfo = new LayerData();
        public RepeatedField<LayerData> Layer { get; } = new RepeatedField<LayerData>();
    }

    public sealed partial class LayerData : PbMessage<LayerData>
    {
        public string LayerName { get => _layerName; set { _layerName = value; Present(nameof(LayerName)); } }
        string _layerName = "";
        public string StrParentLayerName { get => _strParentLayerName; set { _strParentLayerName = value; Present(nameof(StrParentLayerName)); } }
        string _strParentLayerName = "";
        public int LayertypeId { get => _layertypeId; set { _layertypeId = value; Present(nameof(LayertypeId)); } }
        int _layertypeId;
        public bool Visible { get => _visible; set { _visible = value; Present(nameof(Visible)); } }
        bool _visible;
    }
}
