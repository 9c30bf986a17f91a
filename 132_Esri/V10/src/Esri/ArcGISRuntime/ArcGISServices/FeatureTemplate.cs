using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// A template for new features of a layer or feature type ("templates": name, description,
    /// drawingTool, prototype). Written from its callers (the feature layer info).
    /// </summary>
    [DataContract]
    public sealed class FeatureTemplate
    {
        internal FeatureTemplate()
        {
        }

        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; internal set; }

        [DataMember(Name = "description", EmitDefaultValue = false)]
        public string Description { get; internal set; }

        [DataMember(Name = "drawingTool", EmitDefaultValue = false)]
        public string DrawingTool { get; internal set; }

        [DataMember(Name = "prototype", EmitDefaultValue = false)]
        internal PrototypeFeature PrototypeInternal { get; set; }

        /// <summary>Gets the attributes a new feature starts with.</summary>
        public PrototypeFeature Prototype
        {
            get { return PrototypeInternal ?? (PrototypeInternal = new PrototypeFeature()); }
        }
    }
}
