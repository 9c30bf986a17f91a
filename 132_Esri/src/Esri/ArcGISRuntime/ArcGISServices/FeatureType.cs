using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.ArcGISServices
{    
    /// <summary>
    /// Contains information about a feature type contained within a <see cref="ArcGISFeatureTable"/>  belonging to a .mpk package.
    /// </summary>
    /// <since>100.0</since>
    [DataContract]
    public sealed class FeatureType
    {
        IReadOnlyDictionary<string, Esri.ArcGISRuntime.Data.Domain> m_Domains;
        IReadOnlyList<FeatureTemplate> m_Templates;
        IEnumerable<FieldInfo> m_Fields;

        internal FeatureType()
        {
        }

        /// <summary>
        /// Constructs an instance of <see cref="FeatureType"/>
        /// </summary>
        /// <param name="id">The ID of the <see cref="FeatureType"/></param>
        /// <param name="name">The name of the <see cref="FeatureType"/></param>
        /// <param name="domains">The domains mapping field name to <see cref="Domain"/></param>
        /// <param name="templates">The <see cref="FeatureTemplate"/> preset attributes and default symbol</param>
        /// <since>100.5</since>
        public FeatureType(object id, string name, IReadOnlyDictionary<string, Esri.ArcGISRuntime.Data.Domain> domains, IReadOnlyList<FeatureTemplate> templates)
        {
            ID = id;
            Name = name;
            Domains = domains;
            Templates = templates;
        }

        /// <summary>
        /// Represents the identifier of the FeatureType represented by this instance. The actual object type will depend on the underlying
        /// data. Typically the type is Int16 or Int32. The type could be promoted (Int16 to Int32 to Int64) when the underlying data has to be promoted.
        /// Callers should be prepared for a type change when using <see cref="ID"/> as key in a collection.
        /// </summary>
        /// <since>100.0</since>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public object ID
        {
            get;
            internal set;
        }

        /// <summary>
        /// Converts the identifier to the specified type
        /// </summary>
        /// <param name="type">The target type <see cref="Type"/></param>
        /// <remarks>This is a helper function to convert the <see cref="ID"/> to the specified type.</remarks>
        /// <returns>An object of the specified type</returns>
        /// <since>100.0</since>
        internal object ConvertIdToType(Type type)
        {
            if (ID != null && type != null)
            {
               return Convert.ChangeType(ID, type, CultureInfo.InvariantCulture);
            }
            return ID;
        }

        /// <summary>
        /// Gets name of this feature type, for example "Hospital". 
        /// </summary>
        /// <since>100.0</since>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name 
        { 
            get; 
            internal set; 
        }
        
        [DataMember(Name = "domains", EmitDefaultValue = false)]
        internal IDictionary<string, DomainInternal> DomainsInternal { get; set; }

        /// <summary>
        /// Gets the Domains belonging to this FeatureType. 
        /// </summary>
        /// <remarks>
        /// The domains map field name to domain (annotating valid values for the
        /// field).
        /// </remarks>
        /// <since>100.0</since>
        public IReadOnlyDictionary<string, Esri.ArcGISRuntime.Data.Domain> Domains {
            get
            {
                if (m_Domains == null && DomainsInternal != null)
                {
                    Dictionary<string, Domain> dict = new Dictionary<string, Domain>();
                    foreach (string key in DomainsInternal.Keys)
                    {
                        var domInternal = DomainsInternal[key];
                        domInternal.Name = domInternal.Name ?? key; // If not specified at bottom level, use parent name
                        dict.Add(key, domInternal.AsDomain(Fields));
                    }
                    m_Domains = new ReadOnlyDictionary<string, Esri.ArcGISRuntime.Data.Domain>(dict); 
                }
                return m_Domains;
            }
            private set
            { 
                m_Domains = value;
            }
        }


        [DataMember(Name = "templates", EmitDefaultValue = false)]
        internal FeatureTemplate[] TemplatesInternal {get; set;}

        /// <summary>
        /// Gets the templates with preset attribute sets and a default symbol.
        /// Sorted from most basic/common to complex and will always consist of at
        /// least one element.
        /// </summary>
        /// <remarks>
        /// One or more templates which has prototype attributes and a symbol used to draw the respective feature.
        /// </remarks>
        /// <since>100.0</since>
        public IReadOnlyList<FeatureTemplate> Templates 
        {
            get
            { 
                if (m_Templates == null && TemplatesInternal != null)
                {
                    m_Templates = new ReadOnlyCollection<FeatureTemplate>(TemplatesInternal);
                }
                return m_Templates;
            }
            private set
            {
                m_Templates = value;
            }
        }

        internal IEnumerable<FieldInfo> Fields
        {
            get
            { 
                return m_Fields;
            }
            set
            {
                m_Fields = value;
                if (m_Fields != null && TemplatesInternal != null)
                {
                    foreach (var template in TemplatesInternal)
                    {
                        template.Prototype.CorrectAttributeTypes(m_Fields);
                    }
                }

            }
        }
    
        /// <summary>
        /// A feature type read from the native core's feature type.
        /// </summary>
        internal static FeatureType? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreFeatureType? coreType)
        {
            if (coreType == null)
            {
                return null;
            }

            var domains = new ReadOnlyDictionary<string, Esri.ArcGISRuntime.Data.Domain>(
                Esri.ArcGISRuntime.Internal.CoreDictionaryExtensions.AsStringKeyedDictionary(coreType.Domains, v => Esri.ArcGISRuntime.Data.Domain.CreateFromCore(v.GetValueAsDomain())!));
            var templates = Esri.ArcGISRuntime.Internal.CoreArrayExtensions.AsReadOnlyList(coreType.Templates, e => FeatureTemplate.CreateFromCore(e.GetValueAsFeatureTemplate())!);
            return new FeatureType(coreType.Id.GetValueAsObject(false)!, coreType.Name, domains, templates);
        }
    }
}
