using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The description of a scene service layer: its type and its node store. Written from its
    /// callers (CoreSceneLayerInitInfo, CoreSceneStoreParam), as a data contract of the layer's
    /// JSON.
    /// </summary>
    [DataContract]
    internal sealed class SceneServiceInfo
    {
        [DataMember(Name = "layerType", EmitDefaultValue = false)]
        public string LayerType { get; set; }

        [DataMember(Name = "store", EmitDefaultValue = false)]
        public SceneStoreInfo Store { get; set; }
    }
}
