using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Tasks.Edit
{
    /// <summary>
    /// Object describing an edit to a feature.  This class is used internally.
    /// </summary>
    internal sealed class FeatureEditItem
    {
        public FeatureEditItem()
        {
            // Lists start empty, so with no edits ToJson writes an object with no properties.
            this.Adds = new List<Graphic>();
            this.Updates = new List<Graphic>();
            this.Deletes = new List<int>();
        }

        /// <summary>
        /// Gets or sets the list of features to add.
        /// </summary>
        public IList<Graphic> Adds { get; set; }

        /// <summary>
        /// Gets or sets the list of features to update.
        /// </summary>
        public IList<Graphic> Updates { get; set; }

        /// <summary>
        /// Gets or sets the list of OIDs to remove.
        /// </summary>
        public IList<int> Deletes { get; set; }

        /// <summary>
        /// Converts the edits represented by this instance into a JSON-encoded string.
        /// </summary>
        internal string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            using (StringWriter sw = new StringWriter(sb))
            using (JsonWriter jsw = new JsonWriter(sw))
            {
                jsw.StartObject();
                {
                    // Null or empty lists are left out entirely rather than written as empty
                    // arrays.
                    if (this.Adds != null && this.Adds.Count > 0)
                    {
                        jsw.StartProperty("adds");
                        // Each graphic supplies its own JSON, which is written as an array
                        // element.
                        jsw.WriteJsonArrayValue(this.Adds.Select(g => g.ToJson()));
                    }
                    if (this.Updates != null && this.Updates.Count > 0)
                    {
                        jsw.StartProperty("updates");
                        jsw.WriteJsonArrayValue(this.Updates.Select(g => g.ToJson()));
                    }
                    if (this.Deletes != null && this.Deletes.Count > 0)
                    {
                        jsw.WriteProperty("deletes", this.Deletes.Select(d => d));
                    }
                }
                jsw.EndObject();
            }

            // The builder is read only after both writers are disposed, so everything they wrote
            // is in it.
            return sb.ToString();
        }
    }
}
