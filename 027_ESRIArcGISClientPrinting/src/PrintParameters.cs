using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Bing;
using ESRI.ArcGIS.Client.Geometry;

using ESRI.ArcGIS.Client.Printing.Properties;
using ESRI.ArcGIS.Client.Printing.Utils.Json;
using ESRI.ArcGIS.Client.Printing.WebMapSerializers;
using ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers;
using ESRI.ArcGIS.Client.Tasks;

using ESRI.ArcGIS.Client.Toolkit.DataSources;


namespace ESRI.ArcGIS.Client.Printing
{
    /// <summary>
    /// Contains information provided to a asynchronous print operation.
    /// </summary>
    public class PrintParameters
    {
        /// <summary>
        /// Built lazily, once per PrintParameters instance.
        /// </summary>
        private List<IWebMapSerializable> serializers;
        private List<IWebMapSerializable> Serializers
        {
            get
            {
                if (serializers == null)
                {
                    serializers = new List<IWebMapSerializable>();
                    // Order matters: an exact type match is searched first, then the first
                    // serializer whose type is a base class of the layer wins.
                    serializers.Add(new ArcGISDynamicSerializer());
                    serializers.Add(new ArcGISImageSerializer());
                    serializers.Add(new ArcGISTiledSerializer());
                    serializers.Add(new BingMapsSerializer());
                    serializers.Add(new FeatureServiceSerializer());
                    serializers.Add(new GraphicsSerializer());
                    serializers.Add(new OpenStreetMapSerializer());
                    serializers.Add(new WmsServiceSerializer());
                    serializers.Add(new WmtsSerializer());
                    serializers.Add(new KmlSerializer());
                    serializers.Add(new GPResultImageSerializer());
                    serializers.Add(new WebTiledSerializer());
                }
                return serializers;
            }
        }

        /// <summary>
        /// Initializes a new instance of the PrintParameters class.
        /// </summary>
        /// <param name="map">Map to be used for a printout.</param>
        public PrintParameters(Map map)
        {
            if (map == null)
                throw new ArgumentNullException("Map", Resources.Generic_RequiredParameterIsNullOrEmpty);

            Map = map;
            MapOptions = new MapOptions(Map);
        }

        /// <summary>
        /// Initializes a new instance of the PrintParameters class.
        /// </summary>
        /// <param name="layers">Layers to be used for a printout.</param>
        /// <param name="mapExtent">Map extent to be used for a printout.</param>
        public PrintParameters(IEnumerable<Layer> layers, Envelope mapExtent)
        {
            // Count() enumerates the layers once here and again in the loop below.
            if (layers == null || layers.Count() == 0)
                throw new ArgumentNullException("Layers", Resources.Generic_RequiredParameterIsNullOrEmpty);

            if (mapExtent == null)
                throw new ArgumentNullException("MapExtent", Resources.Generic_RequiredParameterIsNullOrEmpty);

            // A hidden map is built from the layers so that both constructors share one code path;
            // its ActualWidth and ActualHeight stay 0 while it is not displayed.
            Map = new Map { Extent = mapExtent };
            foreach (var layer in layers)
            {
                Map.Layers.Add(layer);
            }

            MapOptions = new MapOptions(Map);
        }

        /// <summary>
        /// Gets or sets the Map to be used for a printout.
        /// </summary>
        private Map Map { get; set; }

        /// <summary>
        /// Gets or sets the MapOptions used for customizing a map extent used for a printout.
        /// </summary>
        public MapOptions MapOptions { get; set; }

        /// <summary>
        /// Gets or sets the ExportOptions used for customizing web map image.
        /// </summary>
        public ExportOptions ExportOptions { get; set; }

        /// <summary>
        /// Gets or sets the LayoutOptions used for customizing a output layout.
        /// </summary>
        public LayoutOptions LayoutOptions { get; set; }

        /// <summary>
        /// Gets or sets a string indicating a pre-stored page layout template in the print service.
        /// If not provided, printing occur without applying a template and the output contains only a printout image (as if LayoutTemplate is “MAP_ONLY”).
        /// </summary>
        public string LayoutTemplate { get; set; }

        /// <summary>
        /// Gets or sets the format in which a printout is generated.
        /// Valid image and document formats for an output are specified in a table below.
        /// Pdf only value sets the output to a corresponding document format while others set the output to a corresponding image format.
        /// <list type="table">
        /// <listheader>
        /// <term>Valid format</term>
        /// <term>Output generated</term>
        /// </listheader>
        /// <item>
        /// <term>PDF</term>
        /// <description>PDF of Map and Legend</description>
        /// </item>
        /// <item>
        /// <term>PNG32</term>
        /// <description>PNG32 of Map (transparent PNG)</description>
        /// </item>
        /// <item>
        /// <term>PNG24 </term>
        /// <description>PNG24 of Map</description>
        /// </item>
        /// <item>
        /// <term>PNG8</term>
        /// <description>PNG256 of Map (Used for cartography, can be a large file size)</description>
        /// </item>
        /// <item>
        /// <term>JPG</term>
        /// <description>JPEG of Map</description>
        /// </item>
        /// <item>
        /// <term>GIF</term>
        /// <description>GIF of Map (Used for rasters, can be a large file size)</description>
        /// </item>
        /// <item>
        /// <term>EPS </term>
        /// <description>EPS of Map (Used for high quality outputs, can be a large file size)</description>
        /// </item>
        /// <item>
        /// <term>SVG </term>
        /// <description>SVG of Map (Used for high quality outputs, can be a large file size)</description>
        /// </item>
        /// </list>
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// Gets or sets a custom input parameter for a geoprocessing service.
        /// The geoprocessing service should have these parameters for Print Task.
        /// When a print job is performed, these custom input parameters will be passed to a geoprocessing service for printing.
        /// </summary>
        public IEnumerable<GPParameter> CustomInputParameters { get; set; }

        /// <summary>
        /// Serializes the PrintParameters to a WebMap JSON string.
        /// </summary>
        /// <returns>
        /// A JavaScript Object Notation (JSON) string.
        /// </returns>
        internal string ToJson()
        {
            // validate MapOptions
            if (MapOptions == null)
            {
                // A MapOptions set to null by the caller is rebuilt from the map's current state.
                MapOptions = new MapOptions(this.Map);
            }
            if (MapOptions.Extent == null)
            {
                throw new ArgumentNullException("MapOptions.Extent", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }

            // The comparison ignores case, so "map_only" also counts as map only.
            bool mapOnly = String.Equals(LayoutTemplate, "MAP_ONLY", StringComparison.OrdinalIgnoreCase);

            // validate ExportOptions
            bool mapIsSet = string.IsNullOrEmpty(LayoutTemplate) || mapOnly;
            // Without a template the output is only the map image, so its size must be known.
            if (mapIsSet)
            {
                // The on-screen size of the map is used by default; a map that is not displayed
                // measures 0, so ExportOptions then has to be given.
                if (ExportOptions == null && Map.ActualWidth > 0 && Map.ActualHeight > 0)
                {
                    // default output size or web map size if LayoutTemplate is null or MAP_ONLY
                    ExportOptions = new ExportOptions { OutputSize = new Size(Map.ActualWidth, Map.ActualHeight) };
                }

                // Throws ArgumentNullException when there is no size to fall back on.
                if (ExportOptions == null)
                {
                    throw new ArgumentNullException("ExportOptions.OutputSize", Resources.Generic_RequiredParameterIsNullOrEmpty);
                }
            }

            // set legend only if the layout is not MAP_ONLY and if LegendOptions was not set
            bool setLegend = (!mapOnly && (LayoutOptions == null || LayoutOptions.LegendOptions == null));
            // Filled while the layers are written and assigned to LayoutOptions afterwards,
            // overwriting any LegendOptions only when none was given.
            List<LegendLayer> legendLayers = new List<LegendLayer>();

            var builder = new StringBuilder();
            var sw = new System.IO.StringWriter(builder);
            using (var json = new JsonWriter(sw))
            {

                json.StartObject();
                json.StartProperty("operationalLayers");
                json.StartArray();

                // Counts the layers already written so that a comma goes before every one except
                // the first.
                var i = 0;

                // This is a lazy iterator that sets the print opacity on each layer as it is
                // yielded; the value is cleared again after each layer is serialized.
                var visibleLeafLayers = EnumerateLeafLayers(Map.Layers);

                foreach (var layer in visibleLeafLayers)
                {
                    // skip graphics layers without graphics
                    if (!(layer is FeatureLayer) && layer is GraphicsLayer
                        && ((layer as GraphicsLayer).Graphics == null || (layer as GraphicsLayer).Graphics.Count == 0))
                        continue;

                    // An exact type match takes precedence over a subclass match, so a subclass
                    // with its own serializer is not caught by its base class.
                    IWebMapSerializable serializable =
                           Serializers.FirstOrDefault(s => s.SupportedLayerType == layer.GetType()) ??
                           Serializers.FirstOrDefault(s => layer.GetType().IsSubclassOf(s.SupportedLayerType));

                    if (serializable == null)
                    {
                        throw new NotSupportedException(
                            string.Format(Resources.Printing_LayerNotSupported, layer.GetType().Name));
                    }

                    // For more control, separate into different classes overriding this generic serializer
                    if (serializable is GraphicsSerializer)
                        (serializable as GraphicsSerializer).SpatialReference = MapOptions.Extent.SpatialReference;

                    // MapOptions cannot be null here because it was set above, so Scale is always
                    // passed on.
                    if (serializable is ArcGISDynamicSerializer)
                        (serializable as ArcGISDynamicSerializer).Scale = (MapOptions == null) ? double.NaN : MapOptions.Scale;

                    // legend
                    if (setLegend && !string.IsNullOrEmpty(layer.ID) && layer.ShowLegend)
                    {
                        var legendLayer = new LegendLayer { LayerId = layer.ID };
                        // The order is VisibleLayers, then DynamicLayerInfos, then Layers: the
                        // first that is not null supplies the ids.
                        if (layer is ArcGISDynamicMapServiceLayer)
                        {
                            if ((layer as ArcGISDynamicMapServiceLayer).VisibleLayers != null)
                                legendLayer.SubLayerIds = (layer as ArcGISDynamicMapServiceLayer).VisibleLayers.Select(s => (object)s);
                            else if ((layer as ArcGISDynamicMapServiceLayer).DynamicLayerInfos != null)
                                legendLayer.SubLayerIds = (layer as ArcGISDynamicMapServiceLayer).DynamicLayerInfos.Select(s => (object)s.ID);
                            else if ((layer as ArcGISDynamicMapServiceLayer).Layers != null)
                                legendLayer.SubLayerIds = (layer as ArcGISDynamicMapServiceLayer).Layers.Select(s => (object)s.ID);
                        }
                        else if (layer is WmsLayer)
                        {
                            if ((layer as WmsLayer).Layers != null)
                                legendLayer.SubLayerIds = (layer as WmsLayer).Layers.Select(s => (object)s);
                            else if ((layer as WmsLayer).LayerList != null)
                                legendLayer.SubLayerIds = (layer as WmsLayer).LayerList.Select(s => (object)s.Name);
                        }

                        legendLayers.Add(legendLayer);
                    }

                    // Set only for feature layers that are not self-loading, have a selection, and
                    // whose renderer is the service's own.
                    bool includeSelectedGraphics = false;
                    if (layer is GraphicsLayer
                        && (layer as GraphicsLayer).RendererTakesPrecedence
                        && (layer as GraphicsLayer).Renderer != null
                        && (layer as GraphicsLayer).Renderer is SimpleRenderer
                        && (layer as GraphicsLayer).Renderer.GetSymbol(null) == null)
                    {
                        // nothing to print if symbol for simple renderer is null.
                        continue;
                    }
                    else if (layer is FeatureLayer)
                    {
                        // A self-loading layer is printed without a separate selection layer.
                        if ((layer as FeatureLayer).Mode == FeatureLayer.QueryMode.SelfLoading)
                        {
                            // Regardless of the other properties we have to hide the selection from the top 
                            // level feature layer in this case because we always need to show the selection
                            // on a sublayer  and we don't know what sublayer the user has used to make the selection.

                            // Same problem with On demand mode and UseDefaultQuery
                            // but that's taken care of in the FeatureServiceSerializer already.
                            if ((layer as FeatureLayer).SelectedGraphics == null ||
                                (layer as FeatureLayer).SelectedGraphics.Count() == 0)
                                includeSelectedGraphics = false;
                        }
                        else
                        {
                            if ((layer as FeatureLayer).SelectedGraphics != null &&
                                (layer as FeatureLayer).SelectedGraphics.Count() > 0)
                            {
                                includeSelectedGraphics = 
                                    (layer as FeatureLayer).RendererTakesPrecedence 
                                    && (layer as FeatureLayer).LayerInfo != null 
                                    && (layer as FeatureLayer).LayerInfo.Renderer == (layer as FeatureLayer).Renderer;
                            }
                        }
                    }

                    // Serializing reads the print opacity that was set during enumeration.
                    JsonObject temp = serializable.ToWebMapLayer(layer);

                    // Cleared right away so that the opacity used for printing does not linger on
                    // the live layer.
                    layer.ClearValue(JsonHelper.PrintOpacityProperty);

                    if (temp != null)
                    {
                        // A null result writes nothing and does not advance the comma counter.
                        json.Writer.Write("{0}{1}", (i > 0 ? "," : string.Empty), temp.ToString());
                        i++;
                    }

                    JsonObject tempSelectionLayer = null;
                    if(serializable is ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers.FeatureServiceSerializer)
                    {
                        // generate temp selection layer
                        if (includeSelectedGraphics)
                        {
                            // The selection is written as an extra graphics layer directly after
                            // its feature layer, so it draws on top of it.
                            GraphicsLayer selectionLayer = (serializable as ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers.FeatureServiceSerializer).GetSelectionLayer(layer as FeatureLayer);
                            tempSelectionLayer = ((IWebMapSerializable)new ESRI.ArcGIS.Client.Printing.WebMapSerializers.Layers.GraphicsSerializer()).ToWebMapLayer(selectionLayer);
                        }
                    }

                    if(tempSelectionLayer != null)
                    {
                        json.Writer.Write("{0}{1}", (i > 0 ? "," : string.Empty), tempSelectionLayer.ToString());
                        i++;
                    }
                }

                json.EndArray();


                // Assigned after the layer loop because the legend list is only complete then;
                // doing this earlier would serialize an empty legend.
                if (setLegend)
                {
                    if (LayoutOptions == null)
                    {
                        LayoutOptions = new LayoutOptions { LegendOptions = new LegendOptions { LegendLayers = legendLayers } };
                    }
                    else
                    {
                        LayoutOptions.LegendOptions = new LegendOptions { LegendLayers = legendLayers };
                    }
                }

                if (MapOptions != null)
                {
                    json.StartAppendProperty("mapOptions");
                    json.Writer.Write(MapOptions.ToJson());
                }

                if (ExportOptions != null)
                {
                    json.StartAppendProperty("exportOptions");
                    json.Writer.Write(ExportOptions.ToJson());
                }

                if (LayoutOptions != null)
                {
                    json.StartAppendProperty("layoutOptions");
                    json.Writer.Write(LayoutOptions.ToJson());
                }

                json.EndObject();
            }

            return builder.ToString();
        }

        /// <summary>
        /// A NaN factor marks the top level, where a layer's own opacity is used.
        /// </summary>
        private IEnumerable<Layer> EnumerateLeafLayers(IEnumerable<Layer> layers, double opacityFactor = double.NaN)
        {
            foreach (var layer in layers)
            {
                // A hidden group hides all of its children, because they are never visited.
                if (layer.Visible)
                {
                    // Opacities multiply down the tree: a 0.5 group holding a 0.8 layer prints at
                    // 0.4.
                    double opacity = double.IsNaN(opacityFactor) ? layer.Opacity : opacityFactor * layer.Opacity;

                    // A KmlLayer is treated as one leaf and handed to its own serializer, not
                    // split into its children.
                    if (layer is GroupLayerBase && !(layer is KmlLayer))
                    {
                        foreach (var l2 in EnumerateLeafLayers((layer as GroupLayerBase).ChildLayers, opacity))
                            yield return l2;
                    }
                    else
                    {
                        layer.SetValue(JsonHelper.PrintOpacityProperty, opacity);
                        yield return layer;
                    }
                }
            }
        }
    }
}
