using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// One channel of a geometry buffer: its value type ("Float32", "UInt8", ...) and how many
    /// values make one element. Written from its callers (GeometryHeader.FromServiceInfo).
    /// </summary>
    [DataContract]
    internal sealed class VertexAttribute
    {
        [DataMember(Name = "valueType", EmitDefaultValue = false)]
        public string ValueType { get; set; }

        [DataMember(Name = "valuesPerElement", EmitDefaultValue = false)]
        public int ValuesPerElement { get; set; }
    }
}
