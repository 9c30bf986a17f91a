using System.Linq;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Printing.Properties;
using ESRI.ArcGIS.Client.Printing.Utils.Json;

namespace ESRI.ArcGIS.Client.Printing
{
    /// <summary>
    /// Contains options used for customizing the output page layout.
    /// </summary>
    public class LayoutOptions
    {
        /// <summary>
        /// Initializes a new instance of the LayoutOptions class.
        /// </summary>
        public LayoutOptions()
        {
            // No-op
        }

        /// <summary>
        /// Gets or sets the title text added to the output page layout.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the copyright text added to the output page layout.
        /// </summary>
        public string Copyright { get; set; }

        /// <summary>
        /// Gets or sets the ScaleBarOptions used to create a scalebar added to the output page layout.
        /// </summary>
        public ScaleBarOptions ScaleBarOptions { get; set; }

        /// <summary>
        /// Gets or sets the author name of the web map, which is added to the output page layout.
        /// </summary>
        /// <remarks>
        /// If AuthorText is not used but a template has the authorText element, the element will be left blank in the output.
        /// </remarks>
        public string AuthorText { get; set; }

        /// <summary>
        /// Gets or sets the LegendOptions used to create a legend added to the output page layout.
        /// <para>
        /// <b>Note: </b>
        /// Specify LegendLayers (IEnumerable&lt;LegendLayer&gt;) in the LegendOptions
        /// to show a legend containing only those layers specified. 
        /// Otherwise all layers in the web map serialized via a PrintParameters class will be included in the legend. 
        /// </para>
        /// </summary>
        public LegendOptions LegendOptions { get; set; }

        /// <summary>
        /// Gets or sets the list of additional text elements in the layout template to be populated in the output web map.
        /// </summary>
        /// <remarks>
        /// Each additional element is populated by a pair of the dictionary key and value: 
        /// key value is a text element and value is added to the layout.
        /// </remarks>
        public IDictionary<string, string> CustomTextElements { get; set; }

        internal string ToJson()
        {
            var builder = new System.Text.StringBuilder();
            var sw = new System.IO.StringWriter(builder);
            using (var json = new JsonWriter(sw))
            {
                json.StartObject();

                json.WriteProperty("titleText", Title);
                json.AppendProperty("copyrightText", Copyright);
                json.AppendProperty("authorText", AuthorText);

                if (ScaleBarOptions != null)
                {
                    // The nested option writers return complete objects, which are written into
                    // the stream unchanged.
                    json.StartAppendProperty("scaleBarOptions");
                    json.Writer.Write(ScaleBarOptions.ToJson());
                }

                if (LegendOptions != null)
                {
                    json.StartAppendProperty("legendOptions");
                    json.Writer.Write(LegendOptions.ToJson());
                }

                if (CustomTextElements != null)
                {
                    json.StartAppendProperty("customTextElements");
                    json.StartArray();

                    // The counter adds a comma after every entry except the last; for 3 entries
                    // the output is a,b,c.
                    int i = 0;
                    foreach (var item in CustomTextElements)
                    {
                        i++;
                        // Each pair becomes its own one-property object, so {"a":"1","b":"2"} is
                        // written as [{"a":"1"},{"b":"2"}].
                        json.Writer.Write("{0}{1}", KeyValuePairToJson(item), (i < CustomTextElements.Count) ? "," : string.Empty);
                    }

                    json.EndArray();
                }

                json.EndObject();
            }

            return builder.ToString();
        }

        /// <summary>
        /// The key is used as the property name, so a duplicate name cannot occur within one
        /// object.
        /// </summary>
        static string KeyValuePairToJson(KeyValuePair<string, string> item)
        {
            var builder = new System.Text.StringBuilder();
            var sw = new System.IO.StringWriter(builder);
            using (var json = new JsonWriter(sw))
            {
                json.StartObject();
                json.WriteProperty(item.Key, item.Value);
                json.EndObject();
            }

            return builder.ToString();
        }
    }

    /// <summary>
    /// Contains options used for customizing a legend.
    /// </summary>
    public class LegendOptions
    {
        /// <summary>
        /// Initializes a new instance of the LegendOptions class.
        /// </summary>
        public LegendOptions()
        {
            // No-op
        }

        /// <summary>
        /// Gets or sets the LegendLayers included in a legend. 
        /// </summary>
        public IEnumerable<LegendLayer> LegendLayers { get; set; }

        internal string ToJson()
        {
            var builder = new System.Text.StringBuilder();
            var sw = new System.IO.StringWriter(builder);
            using (var json = new JsonWriter(sw))
            {
                json.StartObject();
                // operationalLayers is always written; a null LegendLayers gives an empty array.
                json.StartProperty("operationalLayers");
                json.StartArray();

                int i = 0;
                if (LegendLayers != null)
                {
                    foreach (var layer in LegendLayers)
                    {
                        // Count() is evaluated again on every pass, so a lazy sequence is
                        // enumerated once more for each item.
                        i++;
                        json.Writer.Write(
                            "{0}{1}",
                            layer.ToJson(),
                            (i < LegendLayers.Count() ? "," : string.Empty));
                    }
                }

                json.EndArray();
                json.EndObject();
            }

            return builder.ToString();
        }
    }

    /// <summary>
    /// Contains an object used to specify an ArcGIS map server layer included in a legend.
    /// </summary>
    /// <remarks>
    /// LegendLayer specifies a layer either by a simple ID (as LayerId) or a spedcific set of sub layer IDs (as SubLayerIds). 
    /// </remarks>
    public class LegendLayer
    {
        /// <summary>
        /// Initializes a new instance of the LegendLayer class.
        /// </summary>
        public LegendLayer()
        {
            // No-op
        }

        /// <summary>
        /// Gets or sets the layer ID of an ArcGIS map server.
        /// </summary>
        public string LayerId { get; set; }

        /// <summary>
        /// Gets or sets an IEnumerable collection of an ArcGIS map server sub layer IDs.
        /// </summary>
        public IEnumerable<object> SubLayerIds { get; set; }

        internal string ToJson()
        {
            var builder = new System.Text.StringBuilder();
            var sw = new System.IO.StringWriter(builder);
            using (var json = new JsonWriter(sw))
            {
                json.StartObject();
                if (!string.IsNullOrEmpty(LayerId))
                {
                    json.WriteProperty("id", LayerId);
                }

                if (SubLayerIds != null)
                {
                    // The element type is decided by the first item only: ints are written as
                    // numbers, strings as strings, and any other type, or an empty list, writes no
                    // subLayerIds property.
                    if (SubLayerIds.FirstOrDefault() is int)
                    {
                        // The cast throws InvalidCastException if the sequence mixes ints with
                        // other types.
                        var subLayerIds = SubLayerIds.Select(i => (int)i);
                        json.AppendProperty("subLayerIds", subLayerIds);
                    }
                    else if (SubLayerIds.FirstOrDefault() is string)
                    {
                        var subLayerIds = SubLayerIds.Select(i => (string)i);
                        json.AppendProperty("subLayerIds", subLayerIds);
                    }
                }

                json.EndObject();
            }

            return builder.ToString();
        }
    }
}
