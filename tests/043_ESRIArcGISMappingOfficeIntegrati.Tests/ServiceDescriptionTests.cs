/*
 * ArcGISService.FromJson picks a concrete service type from a URL and its JSON description, and
 * each test casts to that type to read the parsed properties. A description holding an error
 * object is turned into an exception instead.
 */
using System;
using System.Linq;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Xunit;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Tests
{
    // The publisher reads a hosted layer's capabilities, and the add-data path picks the layer kind, from
    // the service's JSON description.
    public class ServiceDescriptionTests
    {
        [Fact]
        public void TheDescriptionGivesTheKindOfService()
        {
            // The URL ends in a layer number, and the cast fails if FromJson picked another type.
            var layer = (FeatureLayerService)ArcGISService.FromJson("http://127.0.0.1/arcgis/rest/services/Hosted/Sales/FeatureServer/0",
                "{\"geometryType\":\"esriGeometryPoint\",\"capabilities\":\"Query\",\"hasStaticData\":true}");
            Assert.Equal("esriGeometryPoint", layer.GeometryType);
            Assert.Equal("Query", layer.Capabilities);
            Assert.True(layer.HasStaticData);

            // The f=json query is dropped from Url, and the listed layer ids keep their gaps, 0
            // then 3.
            var service = (FeatureService)ArcGISService.FromJson("http://127.0.0.1/arcgis/rest/services/Hosted/Sales/FeatureServer?f=json",
                "{\"layers\":[{\"id\":0,\"name\":\"Stores\"},{\"id\":3,\"name\":\"Regions\"}]}");
            Assert.Equal("http://127.0.0.1/arcgis/rest/services/Hosted/Sales/FeatureServer", service.Url);
            Assert.Equal(new[] { 0, 3 }, service.Layers.Select(l => l.Id));

            // WKID reads 3857, the latestWkid, not the 102100 given as wkid.
            var map = (MapService)ArcGISService.FromJson("http://127.0.0.1/arcgis/rest/services/World/MapServer",
                "{\"singleFusedMapCache\":true,\"spatialReference\":{\"wkid\":102100,\"latestWkid\":3857},\"tileInfo\":{\"lods\":[{\"level\":0,\"resolution\":156543.03,\"scale\":591657527.59}]}}");
            Assert.True(map.IsTiled);
            Assert.Equal(3857, map.SpatialReference.WKID);
            Assert.Equal(156543.03, map.TileInfo.LODs[0].Resolution);

            var image = (ImageService)ArcGISService.FromJson("http://127.0.0.1/arcgis/rest/services/Elevation/ImageServer", "{\"bandCount\":4}");
            Assert.Equal(4, image.BandCount);
        }

        [Fact]
        public void AnErrorDescriptionIsAnError()
        {
            // The error's message becomes the exception's message; its code is not checked.
            var error = Assert.Throws<InvalidOperationException>(() => ArcGISService.FromJson("http://127.0.0.1/arcgis/rest/services/Secret/MapServer",
                "{\"error\":{\"code\":499,\"message\":\"Token Required\"}}"));
            Assert.Equal("Token Required", error.Message);
        }
    }
}
