/*
 * Tests the text-file import path. A delimited file is previewed for its columns, and those
 * columns configure a TextFileImporter. The import then adds one note per readable row to a folder
 * in the current map and lists the rows it could not read. Two more tests pin how
 * DataPreviewControl.SplitLine handles qualifiers and repeated delimiters.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using Xunit;

namespace ExplorerCore.Test
{
    public class TextFileTests
    {
        [Fact]
        public void RowsOfATextFileBecomeNotesWithTheirCoordinatesAndUnreadableRowsAreReported()
        {
            Host.OnStaThread(() =>
            {
                string file = Path.Combine(Host.NewFolder(), "places.txt");
                File.WriteAllLines(file, new[] { "Name;Lon;Lat", "Redlands;-117.18;34.05", "Paris;2.35;48.86", "Oslo;10.75;59.91", "Nowhere;east;48.86", "Lyskamm;7.835;", "Weisshorn; ;46.1014", "Dom;7 51 31 E;46 5 39 N" });
                DataPreviewControl preview = new DataPreviewControl();
                preview.LoadFile(file, ";", "\"", true, false);
                // The wizard hands on the preview's columns without its OBJECTID.
                List<string> columns = preview.ColumnNames;
                columns.RemoveAt(0);
                Host.ShowMapView();
                // A new map document makes the import's folder the map's first child item, which
                // is read back below.
                AppCore.Current.LoadMap(new NmfDocument(), null, false);

                TextFileImporter importer = new TextFileImporter(null, 5);
                importer.SetDelimiterElements(";", "\"", true, false, columns, 0, -1);
                importer.SetCoordinatesElements(1, 2, -1, -1, 4326);
                Geometry extent;
                List<string> failures = importer.ImportTextFileCoordinates(file, true, out extent);

                Assert.Equal(new[] { 5, 6, 7 }.Select(line => "Line " + line + ": the coordinates cannot be read"), failures);
                Folder folder = (Folder)AppCore.Current.Map.ChildItems[0];
                Assert.Equal("places", folder.Name);
                Assert.Equal(new[] { "Redlands", "Paris", "Oslo", "Dom" }, folder.ChildItems.Select(item => item.Name));
                Point dom = (Point)((Note)folder.ChildItems[3]).Graphic.Geometry;
                Assert.Equal(new[] { 7.8586, 46.0942 }, new[] { dom.X, dom.Y }.Select(value => System.Math.Round(value, 4)));
                Point paris = (Point)((Note)folder.ChildItems[1]).Graphic.Geometry;
                Assert.Equal(new[] { 2.35, 48.86 }, new[] { paris.X, paris.Y });
                Assert.Equal(4326, paris.CoordinateSystem.Id);
                Envelope envelope = (Envelope)extent;
                // The extent spans only the imported points: Redlands gives the minimum X and Y,
                // and Oslo gives the maximum X and Y.
                Assert.Equal(new[] { -117.18, 34.05, 10.75, 59.91 }, new[] { envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax });
            });
        }

        [Fact]
        public void QualifiedTextKeepsDelimitersAndDoubledQualifiers()
        {
            // The qualifier keeps the comma inside a,b, and a doubled qualifier inside qualified
            // text yields one quote character.
            Assert.Equal(new[] { "a,b", "say \"hi\"", "c" }, DataPreviewControl.SplitLine("\"a,b\",\"say \"\"hi\"\"\",c", ",", "\"", false));
        }

        [Fact]
        public void ConsecutiveDelimitersCountAsOneOnlyWhenAsked()
        {
            Assert.Equal(new[] { "a", "", "b" }, DataPreviewControl.SplitLine("a;;b", ";", "", false));
            Assert.Equal(new[] { "a", "b" }, DataPreviewControl.SplitLine("a;;b", ";", "", true));
        }
    }
}
