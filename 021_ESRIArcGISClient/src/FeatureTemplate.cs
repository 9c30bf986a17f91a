using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Represents a feature template, describing the prototype of a new feature.
    /// </summary>
    public sealed class FeatureTemplate
    {
        private FeatureTemplate()
        {
        }

        /// <summary>
        /// Name of the feature template.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Description of the new feature template.
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// The prototype geometry of the new feature.
        /// </summary>
        public Geometry.Geometry PrototypeGeometry { get; private set; }

        /// <summary>
        /// A collection of default attribute values for the new object, 
        /// such as the attribute value that stores the integer value coded 
        /// to represent a subtype. 
        /// </summary>
        public IDictionary<string, object> PrototypeAttributes { get; private set; }

        /// <summary>
        /// Builds a template from a decoded service dictionary. Missing keys leave the matching
        /// properties null, and only a null dictionary gives a null template.
        /// </summary>
        internal static FeatureTemplate FromDictionary(IDictionary<string, object> dictionary, GeometryType geometryType, List<Field> fields)
        {
            if (dictionary == null)
            {
                return null;
            }
            FeatureTemplate featureTemplate = new FeatureTemplate();
            if (dictionary.ContainsKey("name"))
            {
                featureTemplate.Name = dictionary["name"] as string;
            }
            if (dictionary.ContainsKey("description"))
            {
                featureTemplate.Description = dictionary["description"] as string;
            }
            // A "prototype" entry that is not a dictionary is ignored, leaving geometry and
            // attributes null.
            if (dictionary.ContainsKey("prototype"))
            {
                IDictionary<string, object> prototype = dictionary["prototype"] as IDictionary<string, object>;
                if (prototype != null)
                {
                    if (prototype.ContainsKey("geometry"))
                    {
                        // The geometry must be a concrete Dictionary; any other map type reaches
                        // the reader as null.
                        featureTemplate.PrototypeGeometry = ArcGISJsonReader.GetGeometry(prototype["geometry"] as Dictionary<string, object>, geometryType, null);
                    }
                    if (prototype.ContainsKey("attributes"))
                    {
                        // As with geometry, the attributes must be a concrete Dictionary, or null
                        // is passed on and stored.
                        Dictionary<string, object> attributes = prototype["attributes"] as Dictionary<string, object>;
                        // Decoded values are converted to the field types before storing, so the
                        // defaults can pass Validator's exact type checks.
                        JavaScriptObjectDeserializer.CorrectDataTypes(attributes, fields);
                        featureTemplate.PrototypeAttributes = attributes;
                    }
                }
            }
            return featureTemplate;
        }

        /// <summary>
        /// Writes the template as its REST JSON object (name, description, prototype).
        /// </summary>
        internal string ToJson()
        {
            var sb = new System.Text.StringBuilder();
            using (var writer = new JsonWriter(new System.IO.StringWriter(sb)))
            {
                writer.StartObject();
                writer.WriteProperty("name", Name);
                writer.WriteProperty("description", Description);
                writer.StartProperty("prototype");
                writer.StartObject();
                if (PrototypeGeometry != null)
                {
                    writer.StartProperty("geometry");
                    writer.WriteJsonValue(ArcGISJsonWriter.GeometryToJson(PrototypeGeometry));
                }
                writer.WriteProperty("attributes", PrototypeAttributes, false);
                writer.EndObject();
                writer.EndObject();
            }
            return sb.ToString();
        }
    }
}
