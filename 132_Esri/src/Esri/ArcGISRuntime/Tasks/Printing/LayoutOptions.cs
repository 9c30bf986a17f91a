using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Printing
{
    /// <summary>
    /// Page layout options for printing.
    /// </summary>
    public sealed class LayoutOptions
    {
        /// <summary>
        /// Gets or sets the principal title text to display on the exported map.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the legal copyright text to display on the exported map.
        /// </summary>
        public string Copyright { get; set; }

        /// <summary>
        /// Gets or sets the scale bar options.
        /// </summary>
        public ScaleBarOptions ScaleBarOptions { get; set; }

        /// <summary>
        /// Gets or sets the text for author to display on the exported map.
        /// </summary>
        public string AuthorText { get; set; }

        /// <summary>
        /// Gets or sets the legend layout options.
        /// </summary>
        public LegendOptions LegendOptions { get; set; }

        /// <summary>
        /// Gets or sets the custom text to display on the map view.
        /// </summary>
        /// <example>{ "companyName", "company name"}, { "disclaimer", "some disclaimer text" }, { "mapAuthor", "author name" }..etc.</example>
        public IDictionary<string, string> CustomTextElements { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LayoutOptions"/> class.
        /// </summary>
        public LayoutOptions()
        {
            // Starts empty rather than null, so ToJson always writes a customTextElements array
            // (an empty one when nothing is added) unless a caller sets this to null.
            CustomTextElements = new Dictionary<string, string>();
        }

        /// <summary>
        /// Returns the JSON equivalent of this object.
        /// </summary>
        /// <returns></returns>
        internal string ToJson()
        {
            var sb = new StringBuilder();
            using (var textWriter = new StringWriter(sb))
            {
                using (var writer = new JsonWriter(textWriter))
                {
                    writer.StartObject();
                    writer.WriteProperty("titleText", Title);
                    writer.WriteProperty("copyrightText", Copyright);
                    writer.WriteProperty("authorText", AuthorText);

                    // Each optional block is skipped when its options are null, so the service
                    // falls back to its own defaults for that element.
                    if (ScaleBarOptions != null)
                    {
                        writer.StartProperty("scaleBarOptions");
                        writer.WriteJsonValue(ScaleBarOptions.ToJson());
                    }

                    if (LegendOptions != null)
                    {
                        // LegendOptions.ToJson returns null when there are no legend layers; the
                        // property is then left out entirely instead of being written as an empty
                        // legend.
                        var legendOptionsJson = LegendOptions.ToJson();
                        if (!string.IsNullOrEmpty(legendOptionsJson))
                        {
                            writer.StartProperty("legendOptions");
                            writer.WriteJsonValue(legendOptionsJson);
                        }
                    }

                    if (CustomTextElements != null)
                    {
                        writer.StartProperty("customTextElements");
                        // Each key/value pair becomes its own JSON object, so the service receives
                        // an array of single-entry objects rather than one map.
                        writer.WriteJsonArrayValue(CustomTextElements.Select((item) => item.ToJson()));
                    }
                    writer.EndObject();
                }
            }
            return sb.ToString();
        }
    }
}
