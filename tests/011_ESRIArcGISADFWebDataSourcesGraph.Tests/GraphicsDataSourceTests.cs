/*
 * Drives the in-memory graphics data source through the objects a map page uses. CreateResource
 * wires a data source, a map resource drawing 100-by-100 PNG images, a two-point feature layer and
 * a map functionality; the tests then draw and hide the layer, write and read the resource as XML,
 * and identify. Each test builds its own resource, so visibility changed in one test never reaches
 * another.
 */
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.Geometry;
using Xunit;
using Point = ESRI.ArcGIS.ADF.Web.Geometry.Point;

namespace ESRIArcGISADFWebDataSourcesGraph.Tests
{
    public class GraphicsDataSourceTests
    {
        // Sets up the in-memory graphics resource the way a resource manager does: data source, resource,
        // display settings, a layer of graphics, and the map functionality the map control asks for.
        private static MapResource CreateResource(out MapFunctionality map)
        {
            GISDataSource dataSource = new GISDataSource("graphics", string.Empty);
            // LoadState, here with an empty state table, comes before Initialize, the same order
            // the WMS tests use.
            dataSource.LoadState(new Hashtable());
            dataSource.Initialize();

            MapResource resource = new MapResource("Map1", dataSource);
            DisplaySettings settings = new DisplaySettings();
            // With 100 by 100 pixels and the extent 0,0,100,100 drawn below, one map unit is one
            // pixel, which the pixel checks rely on.
            settings.ImageDescriptor = new ImageDescriptor(ImageFormat.PNG32, 100, 100, 96);
            resource.DisplaySettings = settings;
            resource.Initialize();

            FeatureGraphicsLayer points = new FeatureGraphicsLayer("stops", FeatureType.Point,
                new SimpleRenderer(new SimpleMarkerSymbol(Color.Red, 11, MarkerSymbolType.Square)));
            points.Columns.Add("NAME", typeof(string));
            points.Add(new Point(25, 25))["NAME"] = "Depot";
            points.Add(new Point(80, 80))["NAME"] = "Harbour";
            resource.Graphics.Tables.Add(points);

            // The name "map" given here is the one Identify receives later.
            map = (MapFunctionality)resource.CreateFunctionality(typeof(IMapFunctionality), "map");
            resource.Functionalities.Add(map);
            map.Initialize();
            return resource;
        }

        // Job: the map draws the graphics layer of the in-memory resource into an image.
        [Fact]
        public void MapFunctionalityDrawsTheGraphicsLayerForTheExtent()
        {
            MapFunctionality map;
            CreateResource(out map);

            MapImage image = map.DrawExtent(new Envelope(0, 0, 100, 100));
            Assert.NotNull(image);
            using (Bitmap bitmap = new Bitmap(new MemoryStream(image.MimeData.Bytes)))
            {
                // Image rows count down from the top while map y counts up, so the depot at map
                // 25,25 lands on pixel x 25, y 100 - 25 = 75.
                Color atDepot = bitmap.GetPixel(25, 75);
                Assert.True(atDepot.R > 200 && atDepot.G < 60 && atDepot.A > 200, "depot " + atDepot);
                // The centre has no graphic, so the PNG32 image must be fully transparent there.
                Assert.Equal(0, bitmap.GetPixel(50, 50).A);
            }

            // Once the layer is hidden the depot pixel must be transparent too, so visibility is
            // taken into account at draw time.
            map.SetLayerVisibility("stops", false);
            Assert.False(map.GetLayerVisibility("stops"));
            using (Bitmap bitmap = new Bitmap(new MemoryStream(map.DrawExtent(new Envelope(0, 0, 100, 100)).MimeData.Bytes)))
                Assert.Equal(0, bitmap.GetPixel(25, 75).A);
        }

        [Fact]
        public void AResourceReadBackFromXmlKeepsItsDefaultExtent()
        {
            MapFunctionality map;
            MapResource resource = CreateResource(out map);
            // The default extent is set after CreateResource, so it can only reach the new
            // resource through the XML; it is read back via MapInformation.
            resource.Graphics.DefaultExtent = new Envelope(10, 20, 30, 40);
            System.Text.StringBuilder xml = new System.Text.StringBuilder();
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(xml))
            {
                // The enclosing Resource element is written here around what WriteXml writes, and
                // MoveToContent places the reader on that element before ReadXml, as for an
                // IXmlSerializable type.
                writer.WriteStartElement("Resource");
                resource.WriteXml(writer);
                writer.WriteEndElement();
            }

            MapResource read = new MapResource();
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new StringReader(xml.ToString())))
            {
                reader.MoveToContent();
                read.ReadXml(reader);
            }
            Envelope extent = read.MapInformation.DefaultExtent;
            Assert.NotNull(extent);
            Assert.Equal(new[] { 10.0, 20.0, 30.0, 40.0 }, new[] { extent.XMin, extent.YMin, extent.XMax, extent.YMax });
        }

        [Fact]
        public void IdentifyFindsTheGraphicUnderTheClickedPointOnly()
        {
            MapFunctionality map;
            MapResource resource = CreateResource(out map);
            QueryFunctionality query = (QueryFunctionality)resource.CreateFunctionality(typeof(IQueryFunctionality), "query");

            // The click at 26,24 is about 1.4 units from the depot at 25,25, inside the tolerance
            // of 5, while the harbour at 80,80 is far away, so one table with one row comes back.
            DataTable[] found = query.Identify("map", new Point(26, 24), 5, IdentifyOption.AllLayers, null);
            Assert.Single(found);
            Assert.Single(found[0].Rows);
            Assert.Equal("Depot", found[0].Rows[0]["NAME"]);

            // An envelope as identify geometry is refused with NotSupportedException.
            Assert.Throws<System.NotSupportedException>(() => query.Identify("map", new Envelope(0, 0, 1, 1), 5, IdentifyOption.AllLayers, null));
        }
    }
}
