using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// A relationship of a layer to another layer or table ("relationships": id, name,
    /// relatedTableId, cardinality, role, keyField, composite). Written from its callers (the
    /// feature layer info).
    /// </summary>
    [DataContract]
    public sealed class Relationship
    {
        internal Relationship()
        {
        }

        [DataMember(Name = "id", EmitDefaultValue = false)]
        public int ID { get; internal set; }

        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; internal set; }

        [DataMember(Name = "relatedTableId", EmitDefaultValue = false)]
        public int RelatedTableID { get; internal set; }

        [DataMember(Name = "cardinality", EmitDefaultValue = false)]
        public string Cardinality { get; internal set; }

        [DataMember(Name = "role", EmitDefaultValue = false)]
        public string Role { get; internal set; }

        [DataMember(Name = "keyField", EmitDefaultValue = false)]
        public string KeyField { get; internal set; }

        [DataMember(Name = "composite", EmitDefaultValue = false)]
        public bool IsComposite { get; internal set; }
    }
}
