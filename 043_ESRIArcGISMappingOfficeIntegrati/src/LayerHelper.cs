// Written from its callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Markup;
using System.Windows.Media;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Bing;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Layer helpers of the map control: adding and cloning layers, their geometry type and graphics,
    /// visible scale range, selection colour and initialization failures.
    /// </summary>
    public static class LayerHelper
    {
        /// <summary>The attribute of the column (by its id, else its name) as text; null when absent.</summary>
        public static string GetGraphicAttributeByColumn(IDictionary<string, object> attributes, Column column)
        {
            object value;
            if (attributes == null || column == null)
                return null;
            if ((column.Id != null && attributes.TryGetValue(column.Id, out value)) || (column.Name != null && attributes.TryGetValue(column.Name, out value)))
                return value == null ? null : System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            return null;
        }

        // Screen resolution the map's scales are reckoned at, and inches per map unit.
        private const double DotsPerInch = 96.0;
        private const double InchesPerMeter = 39.3700787;
        private const double InchesPerDegree = 4374754.0;

        public static void AddLayer(Map map, Layer layer)
        {
            if (map == null || layer == null)
                return;
            HandleLayerInitializationFailure(layer);
            map.Layers.Add(layer);
        }

        /// <summary>
        /// Copies a layer through XAML; returns null where the layer cannot be written or read back.
        /// The add-in's own attached values (name, selection, item, publish state) travel with it.
        /// </summary>
        public static Layer CloneLayer(Layer layer)
        {
            if (layer == null)
                return null;
            try
            {
                Layer clone = XamlReader.Parse(XamlWriter.Save(layer)) as Layer;
                if (clone != null)
                {
                    GraphicsLayer source = layer as GraphicsLayer;
                    GraphicsLayer target = clone as GraphicsLayer;
                    if (source != null && target != null && target.Graphics.Count == 0)
                    {
                        foreach (Graphic graphic in source.Graphics)
                            target.Graphics.Add(graphic);
                    }
                }
                return clone;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static GeometryType GetGeometryType(Layer layer)
        {
            FeatureLayer featureLayer = layer as FeatureLayer;
            if (featureLayer != null && featureLayer.LayerInfo != null)
            {
                switch (featureLayer.LayerInfo.GeometryType)
                {
                    case ESRI.ArcGIS.Client.Tasks.GeometryType.Point:
                    case ESRI.ArcGIS.Client.Tasks.GeometryType.MultiPoint:
                        return GeometryType.Point;
                    case ESRI.ArcGIS.Client.Tasks.GeometryType.Polyline:
                        return GeometryType.Polyline;
                    case ESRI.ArcGIS.Client.Tasks.GeometryType.Polygon:
                    case ESRI.ArcGIS.Client.Tasks.GeometryType.Envelope:
                        return GeometryType.Polygon;
                }
            }

            GraphicsLayer graphicsLayer = layer as GraphicsLayer;
            if (graphicsLayer == null)
                return GeometryType.Unknown;
            Graphic first = GetGraphics(graphicsLayer).FirstOrDefault(g => g.Geometry != null);
            if (first == null)
                return GeometryType.Unknown;
            if (first.Geometry is MapPoint || first.Geometry is MultiPoint)
                return GeometryType.Point;
            if (first.Geometry is Polyline)
                return GeometryType.Polyline;
            if (first.Geometry is Polygon || first.Geometry is Envelope)
                return GeometryType.Polygon;
            return GeometryType.Unknown;
        }

        public static IEnumerable<Graphic> GetGraphics(GraphicsLayer layer)
        {
            if (layer == null || layer.Graphics == null)
                return Enumerable.Empty<Graphic>();
            return layer.Graphics;
        }

        /// <summary>
        /// The smallest scale (largest denominator) the layer shows at: its maximum resolution as a
        /// scale of the map's units; 0 where the layer has no limit.
        /// </summary>
        public static double GetMinimumScale(Layer layer, Map map)
        {
            return ResolutionToScale(layer.MaximumResolution, map);
        }

        /// <summary>
        /// The largest scale the layer shows at, from its minimum resolution; 0 where it has no limit.
        /// </summary>
        public static double GetMaximumScale(Layer layer, Map map)
        {
            return ResolutionToScale(layer.MinimumResolution, map);
        }

        private static double ResolutionToScale(double resolution, Map map)
        {
            if (double.IsNaN(resolution) || double.IsInfinity(resolution) || resolution <= 0.0 || resolution == double.MaxValue)
                return 0.0;
            SpatialReference sr = map == null ? null : map.SpatialReference;
            double inchesPerUnit = sr != null && sr.WKID == 4326 ? InchesPerDegree : InchesPerMeter;
            return resolution * DotsPerInch * inchesPerUnit;
        }

        /// <summary>
        /// Marks the layer when it fails to initialize, so the map contents can show the failure.
        /// </summary>
        public static void HandleLayerInitializationFailure(Layer layer)
        {
            if (layer == null)
                return;
            layer.InitializationFailed -= Layer_InitializationFailed;
            layer.InitializationFailed += Layer_InitializationFailed;
            if (layer.InitializationFailure != null)
                LayerExtensibility.SetInitializationFailed(layer, true);
        }

        private static void Layer_InitializationFailed(object sender, EventArgs e)
        {
            Layer layer = sender as Layer;
            if (layer != null)
                LayerExtensibility.SetInitializationFailed(layer, true);
        }

        /// <summary>
        /// Whether the layer is switched on and the map's resolution lies in its visible range.
        /// </summary>
        public static bool IsVisible(Layer layer, Map map)
        {
            if (layer == null || !layer.Visible)
                return false;
            if (map == null || double.IsNaN(map.Resolution))
                return true;
            return map.Resolution >= layer.MinimumResolution && map.Resolution <= layer.MaximumResolution;
        }

        public static void SetCulture(TileLayer layer)
        {
            if (layer != null)
                layer.Culture = CultureInfo.CurrentUICulture;
        }

        /// <summary>
        /// Gives the layer's renderer selected symbols in the map's selection colour.
        /// </summary>
        public static void SetSelectionColor(GraphicsLayer layer, Color color)
        {
            if (layer != null && layer.Renderer != null)
                SymbolUtils.GenerateSelectedSymbols(layer.Renderer, color);
        }
    }
}
