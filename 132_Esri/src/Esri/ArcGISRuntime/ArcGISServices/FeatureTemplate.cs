using System;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Represents a template that defines default values for new features 
    /// based on a drawing template instance (for feature services).
    /// </summary>
    [DataContractAttribute]
    public sealed class FeatureTemplate
    {
        /// <summary>
        /// This backs DrawingTool for constructed templates and caches the last parsed value for
        /// deserialized ones.
        /// </summary>
        private FeatureEditTool m_drawingTool;

        /// <summary>
        /// Internal default constructor.
        /// </summary>
        internal FeatureTemplate() { }

        /// <summary>
        /// Initializes a new instance of <see cref="FeatureTemplate"/>.
        /// </summary>
        /// <param name="name">Name of the template (unique)</param>
        /// <param name="description">Description of the template, shown in editing scenarios.</param>
        /// <param name="prototype">An instance of the feature to be created when adding a new feature to this layer.</param>
        /// <param name="drawingTool">The drawing tool used for this template.</param>
        public FeatureTemplate(string name, string description, PrototypeFeature prototype, FeatureEditTool drawingTool)
        {
            this.Name = name;
            this.Description = description;
            this.Prototype = prototype;
            // The public constructor never sets DrawingToolInternal, so the getter returns this
            // assigned value unchanged.
            this.DrawingTool = drawingTool;
        }

        /// <summary>
        /// Gets or sets the unique name of the template
        /// </summary>
        [DataMemberAttribute(Name = "name", EmitDefaultValue = false)]
        public string Name { get; internal set; }

        /// <summary>
        /// Gets or sets the description of the template.
        /// </summary>
        [DataMemberAttribute(Name = "description", EmitDefaultValue = false)]
        public string Description { get; internal set; }

        /// <summary>
        /// Gets or sets an instance of the object to be created when using this template.
        /// </summary>
        [DataMemberAttribute(Name = "prototype", EmitDefaultValue = false)]
        public PrototypeFeature Prototype { get; internal set; }

        /// <summary>
        /// Gets or sets the type of sketch to use when creating the object with this template.
        /// </summary>
        [DataMemberAttribute(Name = "drawingTool", EmitDefaultValue = false)]
        internal string DrawingToolInternal { get; set; }

        /// <summary>
        /// Gets the type of sketch to use when creating the object with this template.
        /// </summary>
        public FeatureEditTool DrawingTool
        {
            get
            {
                if (!string.IsNullOrEmpty(this.DrawingToolInternal))
                {
                    // The serialized string takes precedence over any assigned value. It is
                    // re-parsed on every read and overwrites the backing field, so a value given
                    // to the setter only survives while DrawingToolInternal is null or empty. The
                    // "esriFeatureEditTool" prefix is stripped before parsing. Enum.Parse is
                    // case-sensitive here and throws on a name FeatureEditTool lacks.
                    m_drawingTool = (FeatureEditTool)Enum.Parse(typeof(FeatureEditTool), this.DrawingToolInternal.Replace("esriFeatureEditTool", string.Empty));
                }
                // With no serialized string, this returns the last assigned value, or the enum's
                // default if nothing was ever set.
                return m_drawingTool;
            }
            set
            {
                m_drawingTool = value;
            }
        }
    
        /// <summary>
        /// A template read from the native core's feature template (used where the feature service
        /// description comes through the engine).
        /// </summary>
        internal static FeatureTemplate? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreFeatureTemplate? coreTemplate)
        {
            if (coreTemplate == null)
            {
                return null;
            }

            var prototype = new PrototypeFeature();
            var attributes = coreTemplate.PrototypeAttributes;
            if (attributes != null)
            {
                prototype.Attributes = Esri.ArcGISRuntime.Internal.CoreDictionaryExtensions.AsStringKeyedDictionary(attributes, v => v.GetValueAsObject(false)!);
            }

            var tool = Enum.TryParse<FeatureEditTool>(coreTemplate.DrawingTool.ToString(), out var parsed) ? parsed : FeatureEditTool.None;
            return new FeatureTemplate(coreTemplate.Name, coreTemplate.Description, prototype, tool);
        }
    }
}
