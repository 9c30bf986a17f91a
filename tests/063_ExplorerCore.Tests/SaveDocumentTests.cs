/*
 * Checks that a map saved through the core's SaveDocument reloads with its content. A document
 * with one note is loaded into the core, written to a file in a new folder, and read back with
 * NmfDocument.LoadFromFile. Single fails unless exactly one child comes back.
 */
using System.IO;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using Xunit;

namespace ExplorerCore.Test
{
    public class SaveDocumentTests
    {
        [Fact]
        public void AMapSavedForUploadLoadsBack()
        {
            Host.OnStaThread(() =>
            {
                Host.ShowMapView();
                NmfDocument document = new NmfDocument();
                document.Map.ChildItems.Add(new Note("Redlands", new Point(-117.18, 34.05)));
                AppCore.Current.LoadMap(document, null, false);
                string path = Path.Combine(Host.NewFolder(), "upload.nmf");

                // What Save as basemap, Upload map and E-mail map write.
                AppCore.Current.SaveDocument(path);
                NmfDocument read = NmfDocument.LoadFromFile(path);

                Assert.Equal("Redlands", Assert.Single(read.Map.ChildItems).Name);
            });
        }
    }
}
