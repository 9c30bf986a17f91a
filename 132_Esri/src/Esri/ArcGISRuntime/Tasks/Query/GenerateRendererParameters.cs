using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Esri.ArcGISRuntime.Internal;
using System.Text;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Parameters used to generate a <see cref="Renderer"/>
    /// </summary>
    public class GenerateRendererParameters
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GenerateRendererParameters() {}

        /// <summary>
        /// SQL where clause
        /// </summary>
        public string Where { get; set; }

        /// <summary>
        /// Defines the classification scheme to use when generating the <see cref="Renderer"/>
        /// </summary>
        public ClassificationDefinition ClassificationDefinition { get; set; }

        /// <summary>
        /// Defines the <see cref="LayerSource"/> which the <see cref="Renderer"/> should be generated from
        /// </summary>
        public LayerSource Source { get; set; }

        /// <summary>
        /// Builds the form parameters for the generateRenderer operation.
        /// </summary>
        internal IDictionary<string, string> GetParameters()
        {
            var dictionary = new Dictionary<string, string>();

            if (Source != null)
            {
                StringBuilder stringBuilder = new StringBuilder();
                using (StringWriter sw = new StringWriter(stringBuilder))
                using (var w = new JsonWriter(sw))
                {
                    w.StartObject();
                    // The layer is always given id 0; the service sees a single dynamic layer
                    // described only by its source.
                    w.WriteProperty("id", 0);
                    w.StartAppendProperty("source");
                    // Source JSON is written raw as the value, not as a quoted string.
                    w.WriteJsonValue(Source.ToJson());
                    w.EndObject();
                    dictionary.Add("layer", stringBuilder.ToString());
                }
            }

            // ClassificationDefinition is required. A null one throws NullReferenceException here.
            dictionary.Add("classificationDef", ClassificationDefinition.ToJson());

            if (!string.IsNullOrEmpty(Where))
                dictionary.Add("where", Where);

            return dictionary;
        }
    }
}
