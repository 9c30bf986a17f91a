using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The node store of a scene service layer ("store" in the layer's JSON). Written from its
    /// callers (CoreSceneStoreParam): texture encoding is one MIME type or a list of them.
    /// </summary>
    [DataContract]
    internal sealed class SceneStoreInfo
    {
        [DataMember(Name = "profile", EmitDefaultValue = false)]
        public string Profile { get; set; }

        [DataMember(Name = "version", EmitDefaultValue = false)]
        public double Version { get; set; }

        [DataMember(Name = "rootNode", EmitDefaultValue = false)]
        public string RootNode { get; set; }

        [DataMember(Name = "lodType", EmitDefaultValue = false)]
        public string LodType { get; set; }

        [DataMember(Name = "textureEncoding", EmitDefaultValue = false)]
        public object TextureEncoding { get; set; }

        [DataMember(Name = "defaultGeometrySchema", EmitDefaultValue = false)]
        public DefaultGeometrySchema DefaultGeometrySchema { get; set; }
    }
}
