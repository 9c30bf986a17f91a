/*
 * Parses one web map JSON string with FromJson and checks which keys become typed layer
 * properties, which defaults apply when a key is absent, and which unknown keys are kept as custom
 * properties. A round trip through ToJson and FromJson shows that edits and unknown keys both
 * survive, and JSON without layers parses to null.
 */
using System.Linq;
using ESRI.ArcGIS.Client.WebMap;
using Xunit;

namespace ESRI.ArcGIS.Client.Portal.Tests
{
    public class WebMapTests
    {
        // A web map as a portal item's data holds it: a basemap of a tiled service and a reference
        // layer, and operational layers of a map service and a tile template.
        private const string Json = "{\"version\":\"1.9\"," +
            "\"baseMap\":{\"title\":\"Topo\",\"baseMapLayers\":[" +
            "{\"id\":\"base\",\"url\":\"http://127.0.0.1/rest/services/Topo/MapServer\",\"opacity\":1,\"visibility\":true}," +
            "{\"id\":\"labels\",\"url\":\"http://127.0.0.1/rest/services/Labels/MapServer\",\"isReference\":true,\"showLegend\":true}]}," +
            "\"operationalLayers\":[" +
            "{\"id\":\"cities\",\"title\":\"Cities\",\"url\":\"http://127.0.0.1/rest/services/Cities/MapServer\",\"opacity\":0.5,\"visibility\":false,\"visibleLayers\":[0,2],\"minScale\":500000,\"itemId\":\"i1\",\"mode\":1}," +
            "{\"id\":\"tiles\",\"type\":\"WebTiledLayer\",\"title\":\"Tiles\",\"templateUrl\":\"http://{subDomain}.127.0.0.1/{level}/{col}/{row}.png\",\"subDomains\":[\"a\",\"b\"]}]," +
            "\"applicationProperties\":{\"viewing\":{\"routing\":{\"enabled\":true}}}}";

        [Fact]
        public void WebMapJsonReadsItsBasemapAndOperationalLayers()
        {
            var webMap = WebMap.WebMap.FromJson(Json);

            Assert.Equal("Topo", webMap.BaseMap.Title);
            var baseLayers = webMap.BaseMap.Layers;
            Assert.Equal(new[] { "base", "labels" }, baseLayers.Select(l => l.Id));
            // A basemap layer leaves the legend unless its Json says otherwise.
            Assert.False(baseLayers[0].ShowLegend);
            Assert.True(baseLayers[1].ShowLegend);
            Assert.True(baseLayers[1].IsReference);

            var cities = webMap.OperationalLayers[0];
            Assert.Equal("Cities", cities.Title);
            Assert.Equal(0.5, cities.Opacity);
            Assert.False(cities.Visibility);
            Assert.Equal(new[] { 0, 2 }, cities.VisibleLayers);
            Assert.Equal(500000, cities.MinimumScale);
            Assert.Equal("i1", cities.ItemId);
            // The cities layer has no type key, so Type stays null; the tile layer's WebTiledLayer
            // type is read as given.
            Assert.Null(cities.Type);
            // Unlike a basemap layer, an operational layer without a showLegend key is shown in
            // the legend.
            Assert.True(cities.ShowLegend);

            // Keys the model does not know stay with the layer for the readers of its type.
            var tiles = webMap.OperationalLayers[1];
            Assert.Equal("WebTiledLayer", tiles.Type);
            // The tile layer has no visibility or opacity keys, so the defaults are visible and
            // opacity 1.
            Assert.True(tiles.Visibility);
            Assert.Equal(1, tiles.Opacity);
            Assert.Equal("http://{subDomain}.127.0.0.1/{level}/{col}/{row}.png", tiles.GetCustomProperty("templateUrl"));
            // mode is not part of the model, so its number 1 is kept only as a custom property.
            Assert.Equal(1, cities.GetCustomProperty("mode"));
        }

        [Fact]
        public void WebMapJsonRoundTripsWhatItDoesNotKnow()
        {
            var webMap = WebMap.WebMap.FromJson(Json);
            // Only the title is edited; everything else must come back from the serialized JSON
            // unchanged.
            webMap.OperationalLayers[0].Title = "Towns";

            var again = WebMap.WebMap.FromJson(webMap.ToJson());

            Assert.Equal("Towns", again.OperationalLayers[0].Title);
            Assert.Equal(new[] { 0, 2 }, again.OperationalLayers[0].VisibleLayers);
            Assert.False(again.OperationalLayers[0].Visibility);
            // version and applicationProperties sit at the map level, outside the layers, and are
            // preserved there.
            Assert.Equal("1.9", again.GetCustomProperty("version"));
            Assert.NotNull(again.GetCustomProperty("applicationProperties"));
            // A JSON array kept as a custom property reads back as a sequence of objects.
            Assert.Equal(new object[] { "a", "b" }, (System.Collections.Generic.IEnumerable<object>)again.OperationalLayers[1].GetCustomProperty("subDomains"));
        }

        [Fact]
        public void JsonWithoutLayersIsNoWebMap()
        {
            // Valid JSON with no layers, or a root that is an array, yields null rather than an
            // exception.
            Assert.Null(WebMap.WebMap.FromJson("{\"version\":\"1.9\"}"));
            Assert.Null(WebMap.WebMap.FromJson("[1,2]"));
        }
    }
}
