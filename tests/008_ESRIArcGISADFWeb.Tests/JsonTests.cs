using System.Drawing;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using Xunit;
using ESRI.ArcGIS.ADF.Web.Geometry;
using Point = ESRI.ArcGIS.ADF.Web.Geometry.Point;

namespace ESRIArcGISADFWeb.Tests
{
    public class JsonTests
    {
        // The map hands a client-drawn layer to the browser as JSON; the row changes are then cleared.
        [Fact]
        public void ClientGraphicsLayerIsWrittenWithItsRowsAndPendingChangesAreCleared()
        {
            FeatureGraphicsLayer layer = new FeatureGraphicsLayer("tracks", FeatureType.Line, new SimpleRenderer(new SimpleLineSymbol(Color.Navy, 2)));
            layer.Columns.Add("NAME", typeof(string));
            Path path = new Path();
            path.Points.Add(new Point(10, 20));
            path.Points.Add(new Point(30, 40));
            Polyline track = new Polyline();
            track.Paths.Add(path);
            layer.Add(track)["NAME"] = "Start";
            Assert.NotEmpty(layer.RowChanges);

            string json = new JsonSerializer().GraphicsLayerToJSON(layer, 25, true);

            Assert.Contains("\"tableName\"", json);
            Assert.Contains("tracks", json);
            Assert.Contains("Start", json);
            Assert.Contains("0.75", json);
            Assert.Empty(layer.RowChanges);
        }

        [Fact]
        public void SimpleRendererRoundTripsThroughItsJson()
        {
            SimpleRenderer renderer = new SimpleRenderer(new SimpleLineSymbol(Color.Navy, 3));
            renderer.Label = "Roads";

            SimpleRenderer copy = (SimpleRenderer)Renderer.CreateFromJson(renderer.ToJson());

            Assert.Equal("Roads", copy.Label);
            SimpleLineSymbol symbol = Assert.IsType<SimpleLineSymbol>(copy.Symbol);
            Assert.Equal(3, symbol.Width);
            Assert.Equal(Color.Navy.ToArgb(), symbol.Color.ToArgb());
        }
    }
}
