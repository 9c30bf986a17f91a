using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// One value at the head of a geometry buffer: what it counts and its value type. Written from
    /// its callers (GeometryHeader.FromServiceInfo).
    /// </summary>
    [DataContract]
    internal sealed class GeometryHeaderItem
    {
        [DataMember(Name = "property", EmitDefaultValue = false)]
        public string Property { get; set; }

        [DataMember(Name = "type", EmitDefaultValue = false)]
        public string Type { get; set; }
    }
}
