using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// A subtype of a layer's features ("types": id, name, templates); the layer's fields are
    /// copied in after reading (the REST JSON does not repeat them). Written from its callers
    /// (the feature layer info).
    /// </summary>
    [DataContract]
    public sealed class FeatureType
    {
        internal FeatureType()
        {
        }

        [DataMember(Name = "id", EmitDefaultValue = false)]
        public object ID { get; internal set; }

        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; internal set; }

        [DataMember(Name = "templates", EmitDefaultValue = false)]
        internal FeatureTemplate[] TemplatesInternal { get; set; }

        /// <summary>Gets the templates of the type.</summary>
        public IReadOnlyList<FeatureTemplate> Templates
        {
            get { return TemplatesInternal != null ? new ReadOnlyCollection<FeatureTemplate>(TemplatesInternal) : null; }
        }

        /// <summary>Gets the fields of the layer the type belongs to.</summary>
        internal FieldInfo[] Fields { get; set; }
    }
}
