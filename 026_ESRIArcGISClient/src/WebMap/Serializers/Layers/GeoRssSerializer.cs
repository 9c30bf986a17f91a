/*
 * Builds a GeoRssLayer from a web map layer entry and hands it to the caller through the
 * onComplete callback. The feed URL goes through the proxy when one was supplied. The point, line
 * and polygon symbols come from the entry's custom properties, and the number of symbols present
 * decides between a single-symbol renderer and a per-geometry renderer. The caller's spatial
 * reference is not used; the callback receives the layer's own.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Toolkit.DataSources;

namespace ESRI.ArcGIS.Client.WebMap.Serializers.Layers
{
    internal class GeoRssSerializer : ILayerDeserializer
    {
       
        /// <summary>
        /// Optional; when null or empty, the feed URL is turned into a Uri directly instead of
        /// being prefixed with the proxy.
        /// </summary>
        private readonly string _proxyUrl;
        private readonly IProjectionService _projectionSrervice;
        
        public GeoRssSerializer(string proxyUrl, IProjectionService projectionService)
        {
            _proxyUrl = proxyUrl;
            _projectionSrervice = projectionService;
        }
        
        public string TypeID
        {
            get { return "GeoRSS"; }
        }

        
        public void Deserialize(WebMapLayer webMapLayer, SpatialReference sref, Action<Layer, SpatialReference> onComplete)
        {
            var layer = new GeoRssLayer();

            // Set the URL
            var url = webMapLayer.Url;
            if (!string.IsNullOrEmpty(url))
            {
                layer.Source = !string.IsNullOrEmpty(_proxyUrl) ? MapConfiguration.PrefixProxy(_proxyUrl, url) : new Uri(url);
            }

            // Create the renderer(s)
            var pointSymbol = ArcGISJsonReader.JsonDictionaryToSymbol(webMapLayer.GetCustomProperty("pointSymbol") as IDictionary<string, object>, null, null) as Symbol;
            var lineSymbol = ArcGISJsonReader.JsonDictionaryToSymbol(webMapLayer.GetCustomProperty("lineSymbol") as IDictionary<string, object>, null, null) as Symbol;
            var polygonSymbol = ArcGISJsonReader.JsonDictionaryToSymbol(webMapLayer.GetCustomProperty("polygonSymbol") as IDictionary<string, object>, null, null) as Symbol;
            // If the layer only has one symbol, use simple renderer
            int numSymbols = (pointSymbol != null ? 1 : 0) + (lineSymbol != null ? 1 : 0) + (polygonSymbol != null ? 1 : 0);
            IRenderer renderer;

            // Exactly one symbol means every feature can share it. With zero, two or three symbols
            // the unique value path is taken; for example, point and polygon symbols alone still
            // give three infos, with the line info carrying a null symbol.
            if (numSymbols == 1)
            {
                // Only one of the three symbols is non-null here, so the null-coalescing chain
                // picks whichever one it is.
                renderer = new SimpleRenderer() { Symbol = pointSymbol ?? lineSymbol ?? polygonSymbol as Symbol };
            }
            else
            {
                // Features are matched on their "_gt" attribute against the values "point", "line"
                // and "polygon" added below.
                var simpleRenderer = new UniqueValueRenderer()
                {
                    Field = "_gt"
                };
                simpleRenderer.Infos.Add(new UniqueValueInfo() { Value = "point", Symbol = pointSymbol });
                simpleRenderer.Infos.Add(new UniqueValueInfo() { Value = "line", Symbol = lineSymbol });
                simpleRenderer.Infos.Add(new UniqueValueInfo() { Value = "polygon", Symbol = polygonSymbol });
                renderer = simpleRenderer;
            }

            layer.Renderer = renderer;

            // Since projection of the layer is handled separately, we'll pass its projection down to visual layer
            layer.ProjectionService = _projectionSrervice;

            // Return deserialized layer
            onComplete.Invoke(layer, layer.SpatialReference);
        }
    }
}
