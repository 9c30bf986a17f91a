/*
 * Describes one sublayer of a map service for a dynamic layers request and writes it as JSON. An
 * instance is built empty or copied from a LayerServiceInfo; a copy's Source is a LayerMapSource
 * carrying the same id. ToJson writes the id and then, either inline or inside a "layerDefinition"
 * object, the source, definition expression, drawing info and time options, skipping any part that
 * is null.
 */
namespace Esri.ArcGISRuntime.Layers
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using Esri.ArcGISRuntime.ArcGISServices;
    using Esri.ArcGISRuntime.Internal;
    using Esri.ArcGISRuntime.Symbology;

    /// <summary>
    ///  Provides source, definition, and layer drawing options for a service layer.
    /// </summary>
    public sealed class DynamicLayerInfo
    {
        /// <summary>
        /// Constructor for the DynamicLayerInfo class.
        /// </summary>
        public DynamicLayerInfo()
        {
            // An id of -1 means none is set, so ToJson omits "id" until a non-negative id is
            // assigned.
            this.SubLayerIds = new List<int>();
            this.ID = -1;
            this.DefaultVisibility = true;
        }

        internal DynamicLayerInfo(LayerServiceInfo layerServiceInfo)
        {
            // With a null argument every property keeps its C# default: ID 0, null SubLayerIds and
            // Source, DefaultVisibility false and both scales 0.
            if (layerServiceInfo != null)
            {
                this.ID = layerServiceInfo.ID;
                this.Name = layerServiceInfo.Name;
                this.DefaultVisibility = layerServiceInfo.DefaultVisibility;

                // The list is copied so later edits here do not change the service info; a null or
                // empty list becomes a new empty list.
                if (layerServiceInfo.SubLayerIds != null && layerServiceInfo.SubLayerIds.Count > 0)
                {
                    this.SubLayerIds = new List<int>(layerServiceInfo.SubLayerIds);
                }
                else
                {
                    this.SubLayerIds = new List<int>();
                }

                this.MinScale = layerServiceInfo.MinScale;
                this.MaxScale = layerServiceInfo.MaxScale;
                this.Source = new LayerMapSource { MapLayerID = layerServiceInfo.ID };
            }
        }

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the default visibility.
        /// </summary>
        public bool DefaultVisibility { get; set; }

        /// <summary>
        /// Gets or sets the sub-layer ids.
        /// </summary>
        public IList<int> SubLayerIds { get; set; }

        /// <summary>
        /// Gets or sets the minimum scale.
        /// </summary>
        public double MinScale { get; set; }

        /// <summary>
        /// Gets or sets the maximum scale.
        /// </summary>
        public double MaxScale { get; set; }

        /// <summary>
        /// Gets or sets the source.
        /// </summary>
        public LayerSource Source { get; set; }

        /// <summary>
        /// The caller supplies the definition, drawing and time options; only the id and Source
        /// come from this instance. With id 3, false gives {"id":3,"source":...,"drawingInfo":...}
        /// and true gives {"id":3,"layerDefinition":{"source":...,"drawingInfo":...}}. Name,
        /// visibility, sublayer ids and scales are never written.
        /// </summary>
        internal string ToJson(LayerDefinition layerDefinition, LayerDrawingOptions layerDrawingOptions, LayerTimeOptions layerTimeOptions, bool encloseInLayerDefinition = false)
        {
            var sb = new StringBuilder();
            using (var sw = new StringWriter(sb))
            {
                using (var jw = new JsonWriter(sw))
                {
                    jw.StartObject();

                    // Negative ids, including the -1 from the parameterless constructor, leave the
                    // object without an "id".
                    if (this.ID >= 0)
                    {
                        jw.WriteProperty("id", this.ID);
                    }

                    if (encloseInLayerDefinition)
                    {
                        jw.StartProperty("layerDefinition");
                        jw.StartObject();
                        WriteLayerDefinition(jw, layerDefinition, layerDrawingOptions, layerTimeOptions);
                        jw.EndObject();
                    }
                    else
                    {
                        WriteLayerDefinition(jw, layerDefinition, layerDrawingOptions, layerTimeOptions);
                    }

                    jw.EndObject();
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Each nested object comes from its own ToJson string, passed to WriteJsonValue after
        /// StartProperty names it. Only the LayerDefinition's Definition text is used; its LayerID
        /// is not compared with this ID.
        /// </summary>
        private void WriteLayerDefinition(JsonWriter jw, LayerDefinition layerDefinition, LayerDrawingOptions layerDrawingOptions, LayerTimeOptions layerTimeOptions)
        {
            if (this.Source != null)
            {
                jw.StartProperty("source");
                jw.WriteJsonValue(this.Source.ToJson());
            }

            if (layerDefinition != null)
            {
                jw.WriteProperty("definitionExpression", layerDefinition.Definition);
            }

            if (layerDrawingOptions != null)
            {
                jw.StartProperty("drawingInfo");
                jw.WriteJsonValue(layerDrawingOptions.ToJson());
            }

            if (layerTimeOptions != null)
            {
                jw.StartProperty("layerTimeOptions");
                jw.WriteJsonValue(layerTimeOptions.ToJson());
            }
        }
    }
}
