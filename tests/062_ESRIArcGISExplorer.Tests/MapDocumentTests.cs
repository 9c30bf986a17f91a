/*
 * Builds map documents in memory, saves each to a new temporary .nmf file and loads it back,
 * checking that layers, folders, notes and their geometry survive the round trip. One test moves
 * an item within a folder without any saving. Every body runs through GeometryTests.OnStaThread,
 * so the object model is used on an STA thread as in the other tests.
 */
using System;
using System.IO;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using Xunit;

namespace ExplorerObjectModelTests
{
    // Map documents are written and read through the schema and symbol files the object model
    // ships beside its bin folder.
    public class MapDocumentTests
    {
        [Fact]
        public void ADocumentWithTwoLayersAndAFolderIsSavedAndLoadedBackWithItsContent()
        {
            GeometryTests.OnStaThread(() =>
            {
                // The GUID keeps each run's file name unique, so runs never read another run's
                // document.
                string path = Path.Combine(Path.GetTempPath(), "e3map-" + Guid.NewGuid().ToString("N") + ".nmf");
                NmfDocument document = new NmfDocument();
                document.Map.ChildItems.Add(new FeatureLayer(new DataSourceProperties("/data/roads.shp")));
                document.Map.ChildItems.Add(new RasterLayer(new DataSourceProperties("/data/relief.tif")));
                document.Map.ChildItems.Add(new Folder("Places", new MapItem[] { new Note("Redlands", new Point(-117.18, 34.05)) }));

                document.SaveAs(path);
                NmfDocument read = NmfDocument.LoadFromFile(path);

                Assert.False(read.HasErrors);
                // The loaded map takes its name from the file name without its extension, not from
                // anything set before saving.
                Assert.Equal(Path.GetFileNameWithoutExtension(path), read.Map.Name);
                Assert.Equal(3, read.Map.ChildItems.Count);
                // Items come back in the order they were added, so they can be cast by position:
                // feature layer, raster layer, folder.
                Assert.Equal("/data/roads.shp", ((FeatureLayer)read.Map.ChildItems[0]).DataSourceProperties.Path);
                Assert.Equal("/data/relief.tif", ((RasterLayer)read.Map.ChildItems[1]).DataSourceProperties.Path);
                Folder folder = (Folder)read.Map.ChildItems[2];
                Assert.Equal("Places", folder.Name);
                Note note = (Note)Assert.Single(folder.ChildItems);
                Assert.Equal("Redlands", note.Name);
                Point point = (Point)note.Graphic.Geometry;
                Assert.Equal(new[] { -117.18, 34.05 }, new[] { point.X, point.Y });
                // The note's point was made without a coordinate system, yet it is read back with
                // id 4326.
                Assert.Equal(4326, point.CoordinateSystem.Id);
            });
        }

        [Fact]
        public void ANoteWithAnEmptyPolygonIsLoadedBackWithTheNotesAfterIt()
        {
            GeometryTests.OnStaThread(() =>
            {
                string path = Path.Combine(Path.GetTempPath(), "e3map-" + Guid.NewGuid().ToString("N") + ".nmf");
                NmfDocument document = new NmfDocument();
                // This polygon has a coordinate system but no vertices, which is the empty case
                // this test is about.
                document.Map.ChildItems.Add(new Note("Area", new Polygon(CoordinateSystem.GeographicCoordinateSystems.World.WGS1984)));
                document.Map.ChildItems.Add(new Note("Redlands", new Point(-117.18, 34.05)));

                document.SaveAs(path);
                NmfDocument read = NmfDocument.LoadFromFile(path);

                Assert.False(read.HasErrors);
                Note area = (Note)read.Map.ChildItems[0];
                Assert.True(((Polygon)area.Graphic.Geometry).IsEmpty);
                // The note's symbol is read back as a fill symbol, matching its polygon geometry.
                Assert.Equal(SymbolType.Fill, area.Graphic.Symbol.SymbolType);
                // Reading the second note shows that the empty polygon does not stop the items
                // saved after it from loading.
                Assert.Equal("Redlands", read.Map.ChildItems[1].Name);
            });
        }

        [Fact]
        public void AnItemMovedToTheEndOfItsOwnFolderStaysInIt()
        {
            GeometryTests.OnStaThread(() =>
            {
                Note first = new Note("First", new Point(1.0, 2.0));
                Folder folder = new Folder("Places", new MapItem[] { first, new Note("Second", new Point(3.0, 4.0)) });

                // The index −1 puts First last in the folder it already belongs to; it must be
                // reordered to after Second and keep that folder as its parent.
                first.MoveTo(folder, -1);

                Assert.Equal(new[] { "Second", "First" }, new[] { folder.ChildItems[0].Name, folder.ChildItems[1].Name });
                Assert.Same(folder, first.Parent);
            });
        }
    }
}
