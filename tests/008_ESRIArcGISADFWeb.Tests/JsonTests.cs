/*
 * Checks the JSON side of the display classes: a feature graphics layer written for the browser, a
 * class-break range read from client JSON under a decimal-comma culture, and a simple renderer
 * written by ToJson and rebuilt through Renderer.CreateFromJson. Each test builds its own objects,
 * so none depends on another's state.
 */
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
            // Add returns the new row, so NAME is set on the row that holds the polyline; that row
            // is pending in RowChanges before writing, which gives the final Empty assertion its
            // meaning.
            layer.Add(track)["NAME"] = "Start";
            Assert.NotEmpty(layer.RowChanges);

            string json = new JsonSerializer().GraphicsLayerToJSON(layer, 25, true);

            Assert.Contains("\"tableName\"", json);
            Assert.Contains("tracks", json);
            Assert.Contains("Start", json);
            Assert.Contains("0.75", json);
            // After GraphicsLayerToJSON the pending row changes are expected to be gone, so a
            // later write would not send this row again.
            Assert.Empty(layer.RowChanges);
        }

        // A class break read from the client's JSON keeps its fraction on a server whose culture
        // writes numbers with a decimal comma.
        [Fact]
        public void ValueRangeBoundsFromJsonAreReadInvariantlyUnderADecimalCommaCulture()
        {
            // The culture is saved and put back in finally so that de-DE cannot leak into later
            // tests on this thread, even when an assertion fails.
            System.Globalization.CultureInfo saved = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE reads the dot as a group separator, so a culture-sensitive parse of "1.5"
                // would give 15; the bounds must come back as exactly 1.5 and 2.25.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                ValueRange<double> range = new ValueRange<double>();
                range.FromJson(new System.Collections.Generic.Dictionary<string, object> { { "minValue", "1.5" }, { "maxValue", "2.25" } });
                Assert.Equal(1.5, range.MinValue);
                Assert.Equal(2.25, range.MaxValue);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void SimpleRendererRoundTripsThroughItsJson()
        {
            SimpleRenderer renderer = new SimpleRenderer(new SimpleLineSymbol(Color.Navy, 3));
            renderer.Label = "Roads";

            // The copy is rebuilt through the base Renderer.CreateFromJson, so the JSON itself has
            // to select SimpleRenderer and its line symbol; the cast and IsType fail otherwise.
            SimpleRenderer copy = (SimpleRenderer)Renderer.CreateFromJson(renderer.ToJson());

            Assert.Equal("Roads", copy.Label);
            SimpleLineSymbol symbol = Assert.IsType<SimpleLineSymbol>(copy.Symbol);
            Assert.Equal(3, symbol.Width);
            // Colors are compared by ToArgb because a Color rebuilt from channel values does not
            // equal the named Color.Navy, even when the channels match.
            Assert.Equal(Color.Navy.ToArgb(), symbol.Color.ToArgb());
        }
    }
}
