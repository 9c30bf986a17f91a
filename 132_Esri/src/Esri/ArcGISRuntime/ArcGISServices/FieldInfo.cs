using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// A field of a service layer as the service describes it: name, alias, type and domain.
    /// </summary>
    /// <remarks>
    /// Written from its callers (FeatureType.Fields, DomainInternal.AsDomain for inherited domains,
    /// PrototypeFeature.CorrectAttributeTypes), as a data contract like its neighbours.
    /// </remarks>
    [DataContract]
    internal sealed class FieldInfo
    {
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; internal set; }

        [DataMember(Name = "alias", EmitDefaultValue = false)]
        public string Alias { get; internal set; }

        /// <summary>
        /// The service's type name, e.g. esriFieldTypeInteger.
        /// </summary>
        [DataMember(Name = "type", EmitDefaultValue = false)]
        public string Type { get; internal set; }

        [DataMember(Name = "domain", EmitDefaultValue = false)]
        internal DomainInternal DomainInternal { get; set; }

        /// <summary>
        /// The field's own domain; an inherited domain has nothing to inherit from here.
        /// </summary>
        public Domain Domain => DomainInternal?.AsDomain();
    }
}
