// Written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Media;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The application configuration item stored beside a published web map: what the web map format
    /// cannot hold (heat map and cluster drawing of operational layers). Its JSON is one object with a
    /// member per item, e.g. {"operationalLayers":[{"id":..,"layerDefinition":{"drawingInfo":{"renderer":
    /// {"type":"heatmap",...}}}}]}.
    /// </summary>
    public class WebMapAppConfiguration
    {
        public WebMapAppConfiguration()
        {
            Items = new List<object>();
        }

        public List<object> Items { get; private set; }

        public string ToJson()
        {
            var json = new Dictionary<string, object>();
            foreach (object item in Items)
            {
                var operationalLayers = item as WebMapAppConfigurationOperationalLayers;
                if (operationalLayers != null)
                    json["operationalLayers"] = operationalLayers.OperationalLayers.Select(LayerToJson).ToList();
            }
            return new JavaScriptSerializer().Serialize(json);
        }

        public static WebMapAppConfiguration FromJson(string json)
        {
            var configuration = new WebMapAppConfiguration();
            var values = string.IsNullOrEmpty(json) ? null : new JavaScriptSerializer().DeserializeObject(json) as IDictionary<string, object>;
            object layers;
            if (values != null && values.TryGetValue("operationalLayers", out layers) && layers is IEnumerable)
            {
                var operationalLayers = new WebMapAppConfigurationOperationalLayers();
                foreach (var layer in ((IEnumerable)layers).OfType<IDictionary<string, object>>())
                    operationalLayers.OperationalLayers.Add(LayerFromJson(layer));
                configuration.Items.Add(operationalLayers);
            }
            return configuration;
        }

        private static IDictionary<string, object> LayerToJson(WebMapAppConfigurationLayer layer)
        {
            var json = new Dictionary<string, object> { { "id", layer.Id } };
            if (layer.LayerDefinition != null && layer.LayerDefinition.DrawingInfo != null)
            {
                object renderer = RendererToJson(layer.LayerDefinition.DrawingInfo.Renderer);
                json["layerDefinition"] = new Dictionary<string, object>
                {
                    { "drawingInfo", new Dictionary<string, object> { { "renderer", renderer } } }
                };
            }
            return json;
        }

        private static object RendererToJson(object renderer)
        {
            var heatMap = renderer as WebMapAppConfigurationHeatMapRenderer;
            if (heatMap != null)
            {
                var json = new Dictionary<string, object> { { "type", "heatmap" } };
                if (heatMap.HeatMapInfo != null)
                {
                    json["heatMapInfo"] = new Dictionary<string, object>
                    {
                        { "intensity", heatMap.HeatMapInfo.Intensity },
                        { "gradientStops", heatMap.HeatMapInfo.GradientStops.Select(s => new Dictionary<string, object> { { "offset", s.Offset }, { "color", ColorToJson(s.Color) } }).ToList() }
                    };
                }
                return json;
            }
            var cluster = renderer as WebMapAppConfigurationClusterRenderer;
            if (cluster != null)
            {
                var json = new Dictionary<string, object> { { "type", "cluster" } };
                if (cluster.ClustererInfo != null)
                {
                    json["clustererInfo"] = new Dictionary<string, object>
                    {
                        { "background", ColorToJson(cluster.ClustererInfo.Background) },
                        { "foreground", ColorToJson(cluster.ClustererInfo.Foreground) },
                        { "maximumPoints", cluster.ClustererInfo.MaximumPoints },
                        { "radius", cluster.ClustererInfo.Radius }
                    };
                }
                return json;
            }
            return null;
        }

        private static WebMapAppConfigurationLayer LayerFromJson(IDictionary<string, object> json)
        {
            var layer = new WebMapAppConfigurationLayer { Id = Get(json, "id") as string };
            var drawingInfo = Get(Get(json, "layerDefinition") as IDictionary<string, object>, "drawingInfo") as IDictionary<string, object>;
            if (drawingInfo != null)
            {
                layer.LayerDefinition = new WebMapAppConfigurationLayerDefinition
                {
                    DrawingInfo = new WebMapAppConfigurationDrawingInfo { Renderer = RendererFromJson(Get(drawingInfo, "renderer") as IDictionary<string, object>) }
                };
            }
            return layer;
        }

        private static object RendererFromJson(IDictionary<string, object> json)
        {
            switch (Get(json, "type") as string)
            {
                case "heatmap":
                    var heatMap = new WebMapAppConfigurationHeatMapRenderer();
                    var heatMapInfo = Get(json, "heatMapInfo") as IDictionary<string, object>;
                    if (heatMapInfo != null)
                    {
                        heatMap.HeatMapInfo = new WebMapAppConfigurationHeatMapInfo { Intensity = ToDouble(Get(heatMapInfo, "intensity")) };
                        var stops = Get(heatMapInfo, "gradientStops") as IEnumerable;
                        if (stops != null)
                        {
                            heatMap.HeatMapInfo.GradientStops.AddRange(stops.OfType<IDictionary<string, object>>().Select(s =>
                                new WebMapAppConfigurationGradientStop { Offset = ToDouble(Get(s, "offset")), Color = ColorFromJson(Get(s, "color")) }));
                        }
                    }
                    return heatMap;
                case "cluster":
                    var cluster = new WebMapAppConfigurationClusterRenderer();
                    var clustererInfo = Get(json, "clustererInfo") as IDictionary<string, object>;
                    if (clustererInfo != null)
                    {
                        cluster.ClustererInfo = new WebMapAppConfigurationClustererInfo
                        {
                            Background = ColorFromJson(Get(clustererInfo, "background")),
                            Foreground = ColorFromJson(Get(clustererInfo, "foreground")),
                            MaximumPoints = (int)ToDouble(Get(clustererInfo, "maximumPoints")),
                            Radius = (int)ToDouble(Get(clustererInfo, "radius"))
                        };
                    }
                    return cluster;
                default:
                    return null;
            }
        }

        private static object Get(IDictionary<string, object> json, string key)
        {
            object value;
            return json != null && json.TryGetValue(key, out value) ? value : null;
        }

        private static double ToDouble(object value)
        {
            return value == null ? 0.0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        // Colours are [r, g, b, a], as the web map format writes them.
        private static int[] ColorToJson(Color color)
        {
            return new int[] { color.R, color.G, color.B, color.A };
        }

        private static Color ColorFromJson(object value)
        {
            var parts = value is IEnumerable ? ((IEnumerable)value).Cast<object>().Select(v => (byte)ToDouble(v)).ToArray() : new byte[0];
            if (parts.Length < 3)
                return Colors.Transparent;
            return Color.FromArgb(parts.Length > 3 ? parts[3] : (byte)255, parts[0], parts[1], parts[2]);
        }
    }
}
