using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// A raster type an image service accepts for upload ("rasterTypeInfos": name, description,
    /// help). Written from its callers (the image service info).
    /// </summary>
    [DataContract]
    public sealed class RasterTypeInfo
    {
        internal RasterTypeInfo()
        {
        }

        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; internal set; }

        [DataMember(Name = "description", EmitDefaultValue = false)]
        public string Description { get; internal set; }

        [DataMember(Name = "help", EmitDefaultValue = false)]
        public string Help { get; internal set; }
    }
}
