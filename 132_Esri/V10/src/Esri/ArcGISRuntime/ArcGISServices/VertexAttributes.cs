/*
 * Maps the JSON object of a geometry buffer's channels onto typed members, each key naming one
 * VertexAttribute that holds its value type and its count of values per element.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The per-vertex (or per-face) channels of a geometry buffer. Written from its callers
    /// (GeometryHeader.FromServiceInfo).
    /// </summary>
    [DataContract]
    internal sealed class VertexAttributes
    {
        /// <summary>
        /// A key missing from the JSON leaves its property null, and a null property is left out
        /// when the object is written back.
        /// </summary>
        [DataMember(Name = "position", EmitDefaultValue = false)]
        public VertexAttribute Position { get; set; }

        [DataMember(Name = "normal", EmitDefaultValue = false)]
        public VertexAttribute Normal { get; set; }

        [DataMember(Name = "uv0", EmitDefaultValue = false)]
        public VertexAttribute Uv0 { get; set; }

        [DataMember(Name = "color", EmitDefaultValue = false)]
        public VertexAttribute Color { get; set; }

        [DataMember(Name = "region", EmitDefaultValue = false)]
        public VertexAttribute Region { get; set; }
    }
}
