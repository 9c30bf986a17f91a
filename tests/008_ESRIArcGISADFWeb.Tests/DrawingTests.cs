/*
 * Builds in-memory feature graphics layers and draws them with a GraphicsDataSet into a 100×100
 * PNG32 image of the extent (0,0)-(100,100), then samples pixels. Because map y grows upward and
 * bitmap rows grow downward, map (x, y) lands near pixel (x, 100 − y). Square and Draw are the
 * shared helpers. The remaining tests check a spatial query combined with a where clause, the
 * contents and title templates, and row-change tracking.
 */
using System.Data;
using System.Drawing;
using System.IO;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.Geometry;
using Xunit;
using Point = ESRI.ArcGIS.ADF.Web.Geometry.Point;

namespace ESRIArcGISADFWeb.Tests
{
    public class DrawingTests
    {
        private static Polygon Square(double xmin, double ymin, double xmax, double ymax)
        {
            // The ring is made from the envelope and closed before it becomes the polygon's only
            // ring.
            Ring ring = new Ring(new Envelope(xmin, ymin, xmax, ymax));
            ring.Close();
            Polygon polygon = new Polygon();
            polygon.Rings.Add(ring);
            return polygon;
        }

        private static Bitmap Draw(GraphicsDataSet dataSet, Envelope extent)
        {
            // A null image fails here; otherwise the MIME bytes are decoded into a Bitmap the
            // caller disposes.
            MapImage image = dataSet.DrawExtent(extent);
            Assert.NotNull(image);
            return new Bitmap(new MemoryStream(image.MimeData.Bytes));
        }

        // Job: the geometry, symbol and renderer classes draw a feature set into a map image.
        [Fact]
        public void FeatureLayerDrawsItsPolygonsWithTheRendererSymbol()
        {
            // Fill and outline are both red, so every covered pixel should be red.
            SimpleFillSymbol fill = new SimpleFillSymbol(Color.Red, Color.Red, PolygonFillType.Solid);
            FeatureGraphicsLayer layer = new FeatureGraphicsLayer("parcels", FeatureType.Polygon, new SimpleRenderer(fill));
            layer.Add(Square(0, 0, 50, 50));

            GraphicsDataSet dataSet = new GraphicsDataSet("graphics");
            dataSet.Tables.Add(layer);
            // 100 pixels over 100 map units gives one unit per pixel at 96 dpi.
            dataSet.ImageDescriptor = new ImageDescriptor(ImageFormat.PNG32, 100, 100, 96);

            using (Bitmap bitmap = Draw(dataSet, new Envelope(0, 0, 100, 100)))
            {
                Assert.Equal(100, bitmap.Width);
                Color inside = bitmap.GetPixel(25, 75);   // map (25,25): lower left quarter
                Color outside = bitmap.GetPixel(75, 25);  // map (75,75)
                // Loose bounds allow for edge smoothing and inexact colour output.
                Assert.True(inside.R > 200 && inside.G < 60 && inside.B < 60 && inside.A > 200, "inside " + inside);
                // Passes when the pixel is transparent or not pure red.
                Assert.True(outside.A == 0 || (outside.R != 255 || outside.G != 0), "outside " + outside);
            }
            // FullExtent comes from the data, so XMax is the square's 50, not the drawn extent's
            // 100.
            Assert.Equal(50, dataSet.FullExtent.XMax);
        }

        [Fact]
        public void UniqueValueRendererPicksTheSymbolOfEachRowsValueAndHiddenLayersAreNotDrawn()
        {
            UniqueValueRenderer renderer = new UniqueValueRenderer();
            // Rows whose kind equals "park" get lime; any other value falls back to the blue
            // default.
            renderer.ValueColumnName = "kind";
            renderer.DefaultSymbol = new SimpleFillSymbol(Color.Blue, Color.Blue, PolygonFillType.Solid);
            UniqueValue<string> park = new UniqueValue<string>("park");
            park.SymbolLabel = "Park";
            park.Symbol = new SimpleFillSymbol(Color.Lime, Color.Lime, PolygonFillType.Solid);
            renderer.Values.Add(park);

            FeatureGraphicsLayer layer = new FeatureGraphicsLayer("zones", FeatureType.Polygon, renderer);
            layer.Columns.Add("kind", typeof(string));
            // Add returns the new DataRow, so the value column is set on it directly.
            layer.Add(Square(0, 0, 50, 100))["kind"] = "park";
            layer.Add(Square(50, 0, 100, 100))["kind"] = "road";

            GraphicsDataSet dataSet = new GraphicsDataSet("graphics");
            dataSet.Tables.Add(layer);
            dataSet.ImageDescriptor = new ImageDescriptor(ImageFormat.PNG32, 100, 100, 96);

            using (Bitmap bitmap = Draw(dataSet, new Envelope(0, 0, 100, 100)))
            {
                // Pixel x 20 lies in the left (park) square and 80 in the right (road) square.
                Color parkPixel = bitmap.GetPixel(20, 50);
                Color other = bitmap.GetPixel(80, 50);
                Assert.True(parkPixel.G > 200 && parkPixel.R < 60 && parkPixel.B < 60, "park " + parkPixel);
                Assert.True(other.B > 200 && other.R < 60 && other.G < 60, "default " + other);
            }

            // With the layer hidden, nothing is drawn and the PNG32 background stays fully
            // transparent.
            layer.Visible = false;
            using (Bitmap bitmap = Draw(dataSet, new Envelope(0, 0, 100, 100)))
                Assert.Equal(0, bitmap.GetPixel(20, 50).A);
        }

        // A value map keyed by int draws a layer whose value column holds longs, and a row without
        // a value takes the default symbol.
        [Fact]
        public void IntValueMapDrawsRowsOfALongColumnAndEmptyRowsWithTheDefaultSymbol()
        {
            // Values are read from the code column, with blue as the default symbol.
            ValueMapRenderer<int> renderer = new ValueMapRenderer<int>("other", new SimpleFillSymbol(Color.Blue, Color.Blue, PolygonFillType.Solid), "code");
            UniqueValue<int> two = new UniqueValue<int>(2);
            two.Symbol = new SimpleFillSymbol(Color.Lime, Color.Lime, PolygonFillType.Solid);
            renderer.Values.Add(two);

            FeatureGraphicsLayer layer = new FeatureGraphicsLayer("zones", FeatureType.Polygon, renderer);
            // The column holds longs while the map is keyed by int, so 2L must still match key 2.
            layer.Columns.Add("code", typeof(long));
            layer.Add(Square(0, 0, 50, 100))["code"] = 2L;
            // This row's code stays DBNull, so it takes the blue default.
            layer.Add(Square(50, 0, 100, 100));

            GraphicsDataSet dataSet = new GraphicsDataSet("graphics");
            dataSet.Tables.Add(layer);
            dataSet.ImageDescriptor = new ImageDescriptor(ImageFormat.PNG32, 100, 100, 96);

            using (Bitmap bitmap = Draw(dataSet, new Envelope(0, 0, 100, 100)))
            {
                Color mapped = bitmap.GetPixel(20, 50);
                Color other = bitmap.GetPixel(80, 50);
                Assert.True(mapped.G > 200 && mapped.R < 60 && mapped.B < 60, "mapped " + mapped);
                Assert.True(other.B > 200 && other.R < 60 && other.G < 60, "default " + other);
            }
        }

        [Fact]
        public void SpatialQueryKeepsOnlyTheRowsInTheEnvelopeAndTheWhereClause()
        {
            FeatureGraphicsLayer layer = new FeatureGraphicsLayer("wells", FeatureType.Point, new SimpleRenderer(FeatureType.Point, Color.Black));
            layer.Columns.Add("depth", typeof(int));
            layer.Add(new Point(1, 1))["depth"] = 10;
            layer.Add(new Point(2, 2))["depth"] = 30;
            layer.Add(new Point(50, 50))["depth"] = 30;

            SpatialFilter filter = new SpatialFilter();
            // The envelope keeps (1,1) and (2,2), and the where clause keeps (2,2) and (50,50).
            // Only (2,2) satisfies both.
            filter.Geometry = new Envelope(0, 0, 10, 10);
            filter.WhereClause = "depth > 20";
            DataTable result = layer.Query(filter);

            // The result is the same layer type, not a plain DataTable.
            Assert.IsType<FeatureGraphicsLayer>(result);
            Assert.Single(result.Rows);
            Point found = (Point)result.Rows[0][layer.GeometryColumnName];
            Assert.Equal(2, found.X);
        }

        [Fact]
        public void DefaultTemplatesListTheShownColumnsAndRowChangesAreTrackedUntilSentToTheClient()
        {
            FeatureGraphicsLayer layer = new FeatureGraphicsLayer("cities", FeatureType.Point, new SimpleRenderer(FeatureType.Point, Color.Black));
            layer.Columns.Add("NAME", typeof(string));
            layer.Columns.Add("POP", typeof(int));
            DataRow row = layer.Add(new Point(3, 4));
            row["NAME"] = "Springfield";
            row["POP"] = 1200;

            // The template is a format string whose placeholders are filled from the row's
            // ItemArray.
            string contents = GraphicsLayer.GetContentsTemplate(layer, false, Color.LightGray, true);
            string shown = string.Format(contents, row.ItemArray);
            Assert.Contains("Springfield", shown);
            Assert.Contains("1200", shown);
            // With the first flag true, the template leaves out the geometry column name.
            Assert.DoesNotContain(layer.GeometryColumnName, GraphicsLayer.GetContentsTemplate(layer, true, Color.Empty, true));

            // Column names in braces become placeholders, so formatting the row gives "Springfield
            // (1200)".
            GraphicsLayer.ApplyTitleTemplate(layer, "{NAME} ({POP})");
            Assert.Equal("Springfield (1200)", string.Format(GraphicsLayer.GetTitleTemplate(layer, false), row.ItemArray));

            Assert.NotEmpty(layer.RowChanges);
            Assert.Equal(DataRowAction.Add, layer.RowChanges[0].RawEvent.Action);
            // Clearing the list makes the delete that follows its first entry.
            layer.RowChanges.Clear();
            row.Delete();
            Assert.Equal(DataRowAction.Delete, layer.RowChanges[0].RawEvent.Action);
        }
    }
}
