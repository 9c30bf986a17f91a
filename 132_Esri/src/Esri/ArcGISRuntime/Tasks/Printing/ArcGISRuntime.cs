/*
 * Builds the input for a geoprocessing print service and wraps what the service returns.
 * PrintParameters collects the visible layers, either from a MapView or from a layer list with an
 * extent. It serializes them into a web map JSON with map, export and layout options, then packs
 * that JSON, the layout template, the format and any custom parameters into a GPInputParameter.
 * PrintResult reads the output file Uri, the messages and the output parameters from either a
 * direct execute result or a finished job. ToJsonAsync can assign ExportOptions, LayoutOptions and
 * MapOptions on the instance, so those values stay set for later calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Resources = Esri.ArcGISRuntime.Properties.Resources;

namespace Esri.ArcGISRuntime.Tasks.Printing
{
    public sealed class PrintResult
    {
        /// <summary>
        /// Name of the output parameter whose GPDataFile supplies Uri.
        /// </summary>
        private const string OutputParameter = "Output_File";

        /// <summary>
        /// Used with a direct execute result. A null result leaves every property null. Only a
        /// GPDataFile named Output_File sets Uri, but every output parameter still appears in
        /// OutputParameters.
        /// </summary>
        internal PrintResult(GPExecuteResult gpExecuteResult)
        {
            if (gpExecuteResult == null)
                return;
            if (gpExecuteResult.OutParameters != null)
            {
                var gpDataFile = gpExecuteResult.OutParameters.FirstOrDefault(a => a is GPDataFile && a.Name == OutputParameter) as GPDataFile;

                if (gpDataFile != null)
                    Uri = gpDataFile.Uri;
            }
            Messages = gpExecuteResult.Messages;
            OutputParameters = gpExecuteResult.OutParameters;
        }

        /// <summary>
        /// Used with a job result. The file and the job info are each optional: a null file leaves
        /// Uri null, and a null job info leaves Messages and OutputParameters null.
        /// </summary>
        internal PrintResult(GPDataFile gpDataFile, GPJobInfo jobInfo)
        {
            if (gpDataFile != null)
                Uri = gpDataFile.Uri;
            if (jobInfo != null)
            {
                Messages = jobInfo.Messages;
                OutputParameters = jobInfo.Results;
            }
        }

        public Uri Uri { get; private set; }

        public IReadOnlyList<GPParameter> OutputParameters { get; private set; }

        public IReadOnlyList<GPMessage> Messages { get; private set; }
    }
    public sealed class PrintParameters
    {
        /// <summary>
        /// Kept so ToJsonAsync can restore it if a caller sets MapOptions to null.
        /// </summary>
        private MapOptions m_MapOptions;
        /// <summary>
        /// Only the MapView constructor sets this. Otherwise it stays zero-sized, so a map-only
        /// print then needs ExportOptions from the caller.
        /// </summary>
        private Size m_MapSize;
        private IEnumerable<Layer> m_Layers;

        private const string LayoutTemplateParameterName = "Layout_Template";
        private const string FormatParameterName = "Format";
        private const string WebMapParameterName = "Web_Map_as_JSON";

        /// <summary>
        /// Takes the view's actual size, options and layers as they are at construction time. Later
        /// changes to the view are not picked up.
        /// </summary>
        public PrintParameters(MapView map)
        {
            if (map == null)
                throw new ArgumentNullException("map", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            m_MapSize = new Size(map.ActualWidth, map.ActualHeight);
            m_MapOptions = new MapOptions(map);
            m_Layers = map.InternalLayers;
            MapOptions = m_MapOptions;

            CustomInputParameters = new List<GPParameter>();
        }

        /// <summary>
        /// An empty layer list is rejected with the same exception as a null one.
        /// </summary>
        public PrintParameters(IEnumerable<Layer> layers, Envelope mapExtent)
        {
            if (layers == null || !layers.Any())
                throw new ArgumentNullException("layers", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            if (mapExtent == null)
                throw new ArgumentNullException("mapExtent", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            m_Layers = layers;
            m_MapOptions = new MapOptions(mapExtent);
            m_MapOptions.Extent = mapExtent;
            MapOptions = m_MapOptions;

            CustomInputParameters = new List<GPParameter>();
        }

        public MapOptions MapOptions { get; set; }

        public ExportOptions ExportOptions { get; set; }

        public LayoutOptions LayoutOptions { get; set; }

        public string LayoutTemplate { get; set; }

        public string Format { get; set; }

        public IList<GPParameter> CustomInputParameters { get; set; }

        /// <summary>
        /// Flattens group layers depth-first and skips hidden layers together with their children.
        /// Opacity multiplies down the hierarchy: a group at 0.5 holding a layer at 0.8 gives 0.4.
        /// At the top level the factor is NaN, so a layer's own opacity is used unchanged.
        /// </summary>
        private IEnumerable<Layer> EnumerateLeafLayers(IEnumerable<Layer> layers, double opacityFactor = double.NaN)
        {
            if (layers == null)
                yield return null;
            foreach (Layer layer in layers)
            {
                if (!layer.IsVisible)
                    continue;

                double layerOpacity = double.IsNaN(opacityFactor) ? layer.Opacity : opacityFactor * layer.Opacity;

                if (layer is GroupLayer)
                {
                    IEnumerable<Layer> childLayers = EnumerateLeafLayers((layer as GroupLayer).ChildLayers, layerOpacity);
                    if (childLayers == null)
                    {
                        yield return layer as GroupLayer;
                    }
                    foreach (Layer sublayer in childLayers)
                        yield return sublayer;
                    continue;
                }
                // Records the combined opacity on the layer itself, not on a copy, so the value
                // stays on it after printing.
                layer.SetValue(PrintOpacityProperty, layerOpacity);
                yield return layer;
            }
        }

        /// <summary>
        /// Writes one JSON object containing operationalLayers, then mapOptions, exportOptions and
        /// layoutOptions when each is non-null. Throws if no extent is available.
        /// </summary>
        internal async Task<string> ToJsonAsync()
        {
            if (MapOptions == null)
                MapOptions = m_MapOptions;
            if (MapOptions.Extent == null)
                throw new ArgumentException(Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"), "MapOptions.Extent");



            // The template name is compared without regard to case, so "map_only" also matches.
            bool isMapOnlyTemplate = string.Equals(LayoutTemplate, "MAP_ONLY", StringComparison.OrdinalIgnoreCase);

            // A missing template counts as map-only, which requires an output size. It falls back
            // to the captured view size when that size is positive, and throws otherwise.
            bool isMapOnlyParams = string.IsNullOrEmpty(LayoutTemplate) || isMapOnlyTemplate;
            if (isMapOnlyParams)
            {
                if (ExportOptions == null && m_MapSize.Width > 0 && m_MapSize.Height > 0)
                    ExportOptions = new ExportOptions { OutputSize = m_MapSize };

                if (ExportOptions == null)
                {
                    throw new ArgumentException(Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"),
                        "ExportOptions.OutputSize");
                }
            }

            // A legend is built only for a layout template and only when the caller gave no
            // LayoutOptions. An empty template still builds one even though it is treated as
            // map-only.
            bool calculateLegend = !isMapOnlyTemplate && LayoutOptions == null;
            StringBuilder sb = new StringBuilder();
            using (StringWriter stringWriter = new StringWriter(sb))
            using (JsonWriter jsonWriter = new JsonWriter(stringWriter))
            {
                jsonWriter.StartObject();
                jsonWriter.StartProperty("operationalLayers");
                jsonWriter.StartArray();

                var legendLayers = new List<LegendLayer>();

                if (m_Layers != null)
                {
                    // Layers that produce empty JSON are skipped entirely, so they add no legend
                    // entry either.
                    foreach (var layer in EnumerateLeafLayers(m_Layers))
				    {
					    if (!layer.IsVisible)
						    continue;

					    double scale = MapOptions == null ? double.NaN : MapOptions.Scale;
					    var extent = MapOptions == null ? null : MapOptions.Extent;
					    string json = await layer.ToWebmapLayerJsonAsync(scale, extent);
					    if (string.IsNullOrEmpty(json))
						    continue;

					    // The selection layer is written just before its source layer, so it comes
					    // earlier in operationalLayers.
					    var selectionLayer = layer.GetSelectionLayer();

					    if (selectionLayer != null)
					    {
						    string selectionJson = await selectionLayer.ToWebmapLayerJsonAsync(scale, extent);
						    if (!string.IsNullOrEmpty(selectionJson))
							    jsonWriter.WriteJsonValue(selectionJson);
					    }

					    jsonWriter.WriteJsonValue(json);

					    if (calculateLegend)
					    {
						    var legendLayer = layer.GetLegendLayer();
						    if (legendLayer != null)
							    legendLayers.Add(legendLayer);
					    }
				    }
                }


                jsonWriter.EndArray();

                // The generated LayoutOptions is stored on the instance. A second call then sees
                // non-null LayoutOptions, skips legend calculation and reuses this legend.
                if (legendLayers.Count > 0 && LayoutOptions == null)
                {
                    LayoutOptions = new LayoutOptions()
                    {
                        LegendOptions = new LegendOptions()
                        {
                            LegendLayers = legendLayers
                        }
                    };
                }

                if (MapOptions != null)
                {
                    jsonWriter.StartProperty("mapOptions");
                    jsonWriter.WriteJsonValue(MapOptions.ToJson());
                }
                if (ExportOptions != null)
                {
                    jsonWriter.StartProperty("exportOptions");
                    jsonWriter.WriteJsonValue(ExportOptions.ToJson());
                }
                if (LayoutOptions != null)
                {
                    jsonWriter.StartProperty("layoutOptions");
                    jsonWriter.WriteJsonValue(LayoutOptions.ToJson());
                }
                jsonWriter.EndObject();
            }
            return sb.ToString();
        }
        /// <summary>
        /// Copies the custom parameters first, so a caller-supplied Web_Map_as_JSON,
        /// Layout_Template or Format wins over the generated one. ToJsonAsync still runs even when
        /// the web map is supplied, so its checks and exceptions still apply.
        /// </summary>
        internal async Task<GPInputParameter> GetParametersAsync()
        {
            List<GPParameter> customInputParameters = new List<GPParameter>();


            if (CustomInputParameters != null && CustomInputParameters.Any())
            {
                foreach (var item in CustomInputParameters)
                {
                    customInputParameters.Add(item);
                }
            }


            string webMapJson = await ToJsonAsync();

            if (!string.IsNullOrEmpty(webMapJson) && !customInputParameters.Any(x => x.Name == WebMapParameterName))
            {
                customInputParameters.Add(new GPString(WebMapParameterName, webMapJson));
            }

            if (!string.IsNullOrEmpty(LayoutTemplate) && !customInputParameters.Any(x => x.Name == LayoutTemplateParameterName))
            {
                customInputParameters.Add(new GPString(LayoutTemplateParameterName, LayoutTemplate));
            }

            if (!string.IsNullOrEmpty(Format) && !customInputParameters.Any(x => x.Name == FormatParameterName))
            {
                customInputParameters.Add(new GPString(FormatParameterName, Format));
            }


            var p = new GPInputParameter();
            p.GPParameters = customInputParameters;
            return p;

        }

        /// <summary>
        /// Attached property holding each layer's combined print opacity. It defaults to NaN until
        /// EnumerateLeafLayers sets it.
        /// </summary>
        internal static readonly DependencyProperty PrintOpacityProperty =
        DependencyProperty.RegisterAttached("PrintOpacity", typeof(double), typeof(PrintParameters), new PropertyMetadata(double.NaN));
    }
}
