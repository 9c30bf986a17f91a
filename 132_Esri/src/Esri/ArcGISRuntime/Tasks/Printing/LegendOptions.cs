using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Tasks.Printing
{
    /// <summary>
    /// Defines a layer to show in legend.
    /// </summary>
    public sealed class LegendLayer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LegendLayer"/> class.
        /// </summary>
        public LegendLayer(string layerID)
        {
            // Only null is rejected here; an empty string passes and produces a layer object
            // without an id.
            if (layerID == null)
                throw new ArgumentNullException("layerID", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            LayerID = layerID;
        }

        /// <summary>
        /// Gets the layer ID to show in legend.
        /// </summary>
        public string LayerID { get; private set; }

        /// <summary>
        /// Gets or sets optional sub layer ids to show in legend.
        /// When omitted/null, all sub layers are shown.
        /// </summary>
        public IEnumerable<object> SubLayerIDs { get; set; }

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
                    // The constructor rejects null but accepts an empty string; an empty id leaves
                    // the id property out of the object.
                    if (!string.IsNullOrEmpty(LayerID))
                    {
                        writer.WriteProperty("id", LayerID);
                    }
                    if (SubLayerIDs != null)
                    {
                       // The element type is taken from the first item only. A list that mixes
                       // ints and strings fails the cast on the first mismatching item while the
                       // JSON is being written.
                       if (SubLayerIDs.FirstOrDefault() is int)
                       {
                           var intIDs = SubLayerIDs.Select(i => (int)i);
                           writer.WriteProperty("subLayerIds", intIDs);
                       }
                       else if (SubLayerIDs.FirstOrDefault() is string)
                       {
                           var strIDs = SubLayerIDs.Select(i => (string)i);
                           writer.WriteProperty("subLayerIds", strIDs);
                       }
                    }
                    writer.EndObject();
                }
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Represents legend printing options.
    /// </summary>
    public sealed class LegendOptions
    {
        /// <summary>
        /// Gets or sets the layers to show in legend.
        /// When omitted/null, all displayed layers are shown.
        /// </summary>
        public IEnumerable<LegendLayer> LegendLayers { get; set; }

        /// <summary>
        /// Returns the JSON equivalent of this object.
        /// </summary>
        /// <returns></returns>
        internal string ToJson()
        {
            // Null and empty are both treated as "no filter"; returning null tells
            // LayoutOptions.ToJson to leave legendOptions out.
            if (LegendLayers == null || !LegendLayers.Any())
                return null;

            var sb = new StringBuilder();
            using (var textWriter = new StringWriter(sb))
            {
                using (var writer = new JsonWriter(textWriter))
                {
                    writer.StartObject();
                    writer.StartProperty("operationalLayers");
                    // Each layer writes its own complete object, which is inserted raw into the
                    // operationalLayers array.
                    writer.WriteJsonArrayValue(LegendLayers.Select((l) => l.ToJson()));
                    writer.EndObject();
                }
            }
            return sb.ToString();

        }
    }
}
