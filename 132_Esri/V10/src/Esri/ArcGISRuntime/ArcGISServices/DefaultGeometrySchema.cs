/*
 * Reads the "defaultGeometrySchema" object nested in a scene layer's store JSON through
 * DataContract serialization, with the header items, vertex attributes and feature attributes read
 * as nested contracts. Every member has EmitDefaultValue = false, so a null member is left out
 * when the object is written, and a key missing from the JSON leaves its property null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// How the geometry buffers of a scene layer's nodes are laid out ("defaultGeometrySchema").
    /// Written from its callers (GeometryHeader.FromServiceInfo).
    /// </summary>
    [DataContract]
    internal sealed class DefaultGeometrySchema
    {
        [DataMember(Name = "topology", EmitDefaultValue = false)]
        public string Topology { get; set; }

        [DataMember(Name = "header", EmitDefaultValue = false)]
        public List<GeometryHeaderItem> Header { get; set; }

        [DataMember(Name = "ordering", EmitDefaultValue = false)]
        public List<string> Ordering { get; set; }

        [DataMember(Name = "vertexAttributes", EmitDefaultValue = false)]
        public VertexAttributes VertexAttributes { get; set; }

        /// <summary>
        /// Faces reuses the VertexAttributes contract, so a "faces" object is read with the same
        /// member names as "vertexAttributes".
        /// </summary>
        [DataMember(Name = "faces", EmitDefaultValue = false)]
        public VertexAttributes Faces { get; set; }

        [DataMember(Name = "featureAttributeOrder", EmitDefaultValue = false)]
        public List<string> FeatureAttributeOrder { get; set; }

        [DataMember(Name = "featureAttributes", EmitDefaultValue = false)]
        public FeatureAttributes FeatureAttributes { get; set; }
    }
}
