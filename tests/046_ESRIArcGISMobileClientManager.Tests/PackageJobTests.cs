/*
 * Builds a temporary project folder with an .amp file, an item info file and a cache subfolder,
 * packs it into a .wmpk with Utility.Compress and unpacks it with Utility.Decompress into a new
 * folder. The assertions show that passing only the .amp path packs its sibling file and the
 * subfolder too, and that Decompress returns the path of the extracted item info file.
 */
using System.IO;
using System.IO.Packaging;
using Xunit;

namespace ESRI.ArcGIS.Mobile.ClientManager.Tests
{
    /// <summary>
    /// Job 2: a project folder is packed into a .wmpk and unpacked again the way the local
    /// project package does it.
    /// </summary>
    public class PackageJobTests
    {
        [Fact]
        public void PackedProjectUnpacksWithItemInfoAndCaches()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string projectDir = Path.Combine(root, "project");
            Directory.CreateDirectory(Path.Combine(projectDir, "parcels"));
            File.WriteAllText(Path.Combine(projectDir, "Demo.amp"), "{\"name\":\"Demo\"}");
            File.WriteAllText(Path.Combine(projectDir, "Demo.iteminfo.xml"), "<PackageItemInfo><Title>Demo</Title></PackageItemInfo>");
            File.WriteAllText(Path.Combine(projectDir, "parcels", "cache.bin"), "cache");
            string package = Path.Combine(root, "Demo.wmpk");

            Utility.Compress(Path.Combine(projectDir, "Demo.amp"), package, CompressionOption.Normal);
            string itemInfo = Utility.Decompress(package, Path.Combine(root, "out"));

            Assert.Equal(Path.Combine(root, "out", "Demo.iteminfo.xml"), itemInfo);
            Assert.Contains("<Title>Demo</Title>", File.ReadAllText(itemInfo));
            Assert.Equal("{\"name\":\"Demo\"}", File.ReadAllText(Path.Combine(root, "out", "Demo.amp")));
            // The cache file is found under parcels in the output folder, so the folder layout
            // below the project folder survives the round trip.
            Assert.Equal("cache", File.ReadAllText(Path.Combine(root, "out", "parcels", "cache.bin")));
        }
    }
}
