using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.FeatureService
{
    /// <summary>
    /// A subtype of a feature layer: its id (the value of the type id field), name, the field
    /// domains that apply to it and the templates for new features.
    /// </summary>
    public sealed class FeatureType
    {
        /// <summary>Gets the id (the value of the type id field).</summary>
        public object Id { get; internal set; }

        /// <summary>Gets the name.</summary>
        public string Name { get; internal set; }

        /// <summary>Gets the domains by field name.</summary>
        public IDictionary<string, Domain> Domains { get; internal set; }

        /// <summary>Gets the templates by name.</summary>
        public IDictionary<string, FeatureTemplate> Templates { get; internal set; }

        /// <summary>
        /// Reads the type from its JSON object. The id is converted to the type of the type id
        /// field; domains take the type of their field.
        /// </summary>
        internal static FeatureType FromDictionary(IDictionary<string, object> dictionary, GeometryType geometryType, Brush selectionColor, List<Field> fields, string typeIdField)
        {
            if (dictionary == null) return null;
            var type = new FeatureType { Domains = new Dictionary<string, Domain>(), Templates = new Dictionary<string, FeatureTemplate>() };
            object value;
            if (dictionary.TryGetValue("id", out value))
            {
                var idField = Field.FromList(fields, typeIdField);
                type.Id = idField != null ? Utils.JavaScriptObjectDeserializer.ConvertToExpectedType(value, idField.Type) : value;
            }
            if (dictionary.TryGetValue("name", out value)) type.Name = value as string;
            if (dictionary.TryGetValue("domains", out value) && value is IDictionary<string, object>)
                foreach (var d in (IDictionary<string, object>)value)
                {
                    var field = Field.FromList(fields, d.Key);
                    var domain = Domain.FromDictionary(d.Value as IDictionary<string, object>, field == null ? Field.FieldType.Unknown : field.Type);
                    if (domain != null) type.Domains[d.Key] = domain;
                }
            if (dictionary.TryGetValue("templates", out value) && value is IEnumerable)
                foreach (IDictionary<string, object> t in (IEnumerable)value)
                {
                    var template = FeatureTemplate.FromDictionary(t, geometryType, fields);
                    if (template != null) type.Templates[template.Name ?? string.Empty] = template;
                }
            return type;
        }

        /// <summary>
        /// Writes the type as its REST JSON object.
        /// </summary>
        internal string ToJson()
        {
            var sb = new StringBuilder();
            using (var writer = new JsonWriter(new StringWriter(sb)))
            {
                writer.StartObject();
                writer.WriteProperty("id", Id);
                writer.WriteProperty("name", Name);
                writer.StartProperty("domains");
                writer.StartObject();
                if (Domains != null)
                    foreach (var d in Domains)
                    {
                        writer.StartProperty(d.Key);
                        writer.WriteJsonValue(d.Value.ToJson());
                    }
                writer.EndObject();
                writer.StartProperty("templates");
                writer.WriteJsonArrayValue(Templates == null ? Enumerable.Empty<string>() : Templates.Values.Select(t => t.ToJson()));
                writer.EndObject();
            }
            return sb.ToString();
        }
    }
}
