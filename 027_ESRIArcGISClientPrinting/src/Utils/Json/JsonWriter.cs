using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.Printing.Utils.Json
{
    /// <summary>
    /// The JSON writer of the print parameters: the map API's writer, with the text writer open to
    /// callers that write finished JSON straight into the stream, line-broken (indented) forms of
    /// the object, array and property calls, and the "layers" (dynamic layers) value of a map
    /// service layer.
    /// </summary>
    internal class JsonWriter : ArcGISJsonWriter
    {
        private int indent;

        public JsonWriter(TextWriter writer)
            : base(writer)
        {
            Writer = writer;
        }

        /// <summary>Gets the text writer the JSON goes to.</summary>
        public TextWriter Writer { get; private set; }

        private void NewLine()
        {
            Writer.WriteLine();
            Writer.Write(new string(' ', indent * 2));
        }

        public void StartObjectIndented()
        {
            StartObject();
            indent++;
            NewLine();
        }

        public void EndObjectIndented()
        {
            indent--;
            NewLine();
            EndObject();
        }

        public void StartArrayIndented()
        {
            StartArray();
        }

        public void EndArrayIndented()
        {
            EndArray();
        }

        public void WritePropertyIndented(string name, object value)
        {
            WriteProperty(name, value);
        }

        /// <summary>A property after the first: it starts on a new line.</summary>
        public void StartAppendPropertyIndented(string name)
        {
            NewLine();
            StartAppendProperty(name);
        }

        /// <summary>
        /// Writes the spatial reference as a property ({"wkid":n} or {"wkt":"..."}); a null one
        /// writes nothing, so the reference of the map applies.
        /// </summary>
        public void AppendSpatialReferenceProperty(string name, SpatialReference spatialReference)
        {
            if (spatialReference == null)
                return;
            string json = spatialReference.ToJson();
            if (string.IsNullOrEmpty(json))
                return;
            StartAppendProperty(name);
            Writer.Write(json);
        }

        /// <summary>
        /// The dynamic layers of a map service layer as a JSON array: per layer its id, source (its
        /// own, else the service's map layer of the same id), definition expression, drawing info
        /// (renderer, transparency, symbol scaling, labels) and time options, with the scale range
        /// when includeScaleRange is set. Layers not in visibleLayers (when given) or out of range
        /// at the scale (when it is a number) are left out.
        /// </summary>
        public static string GenerateDynamicLayersParameter(LayerDrawingOptionsCollection layerDrawingOptions, IEnumerable<DynamicLayerInfo> layerInfos,
            IEnumerable<int> visibleLayers, IEnumerable<LayerDefinition> layerDefinitions, double scale, IEnumerable<TimeOption> layerTimeOptions, bool includeScaleRange)
        {
            var sb = new StringBuilder("[");
            bool first = true;
            foreach (var info in layerInfos ?? Enumerable.Empty<DynamicLayerInfo>())
            {
                if (visibleLayers != null && !visibleLayers.Contains(info.ID))
                    continue;
                if (!double.IsNaN(scale) && !((info.MaxScale == 0 || info.MaxScale <= scale) && (info.MinScale == 0 || info.MinScale >= scale)))
                    continue;

                if (!first)
                    sb.Append(',');
                first = false;

                sb.AppendFormat(CultureInfo.InvariantCulture, "{{\"id\":{0}", info.ID);
                sb.Append(",\"source\":");
                sb.Append(info.Source != null ? info.Source.ToJson() : new LayerMapSource { MapLayerID = info.ID }.ToJson());

                var definition = layerDefinitions == null ? null : layerDefinitions.FirstOrDefault(d => d != null && d.LayerID == info.ID && !string.IsNullOrEmpty(d.Definition));
                if (definition != null)
                    sb.Append(",\"definitionExpression\":\"").Append(EncodeString(definition.Definition)).Append('"');

                var options = layerDrawingOptions == null ? null : layerDrawingOptions.FirstOrDefault(o => o != null && o.LayerID == info.ID);
                if (options != null)
                {
                    sb.Append(",\"drawingInfo\":{");
                    sb.AppendFormat(CultureInfo.InvariantCulture, "\"transparency\":{0}", Math.Round((1 - options.Opacity) * 100));
                    sb.Append(",\"scaleSymbols\":").Append(options.ScaleSymbols ? "true" : "false");
                    sb.Append(",\"showLabels\":").Append(options.ShowLabels ? "true" : "false");
                    var renderer = options.Renderer as IJsonSerializable;
                    if (renderer != null)
                        sb.Append(",\"renderer\":").Append(renderer.ToJson());
                    sb.Append('}');
                }

                var timeOption = layerTimeOptions == null ? null : layerTimeOptions.FirstOrDefault(t => t != null && t.LayerId == info.ID.ToString(CultureInfo.InvariantCulture));
                if (timeOption != null)
                {
                    sb.AppendFormat(CultureInfo.InvariantCulture,
                        ",\"layerTimeOptions\":{{\"useTime\":{0},\"timeDataCumulative\":{1},\"timeOffset\":{2},\"timeOffsetUnits\":\"esriTimeUnits{3}\"}}",
                        timeOption.UseTime ? "true" : "false", timeOption.TimeDataCumulative ? "true" : "false", timeOption.TimeOffset, timeOption.TimeOffsetUnit);
                }

                if (includeScaleRange)
                    sb.AppendFormat(CultureInfo.InvariantCulture, ",\"minScale\":{0},\"maxScale\":{1}", info.MinScale, info.MaxScale);
                sb.Append('}');
            }
            return sb.Append(']').ToString();
        }
    }
}
