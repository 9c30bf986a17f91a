using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The node store of a scene service layer ("store" in the layer's JSON). Written from its
    /// callers (CoreSceneStoreParam, the scene layers): texture encoding is one MIME type or a list
    /// of them; the extent is [xmin, ymin, xmax, ymax] in geographic coordinates (WGS84).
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

        [DataMember(Name = "extent", EmitDefaultValue = false)]
        internal double[] ExtentInternal { get; set; }

        /// <summary>
        /// Gets the extent of the store's nodes; null when the store names none.
        /// </summary>
        public Esri.ArcGISRuntime.Geometry.Envelope Extent
        {
            get
            {
                if (ExtentInternal == null || ExtentInternal.Length < 4)
                    return null;
                return new Esri.ArcGISRuntime.Geometry.Envelope(ExtentInternal[0], ExtentInternal[1], ExtentInternal[2], ExtentInternal[3],
                    Esri.ArcGISRuntime.Geometry.SpatialReferences.Wgs84);
            }
        }
    }
}
