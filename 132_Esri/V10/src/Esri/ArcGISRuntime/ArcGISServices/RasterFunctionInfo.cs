using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// A raster function an image service offers ("rasterFunctionInfos": name, description).
    /// Written from its callers (the image service info).
    /// </summary>
    [DataContract]
    public sealed class RasterFunctionInfo
    {
        internal RasterFunctionInfo()
        {
        }

        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; internal set; }

        [DataMember(Name = "description", EmitDefaultValue = false)]
        public string Description { get; internal set; }
    }
}
