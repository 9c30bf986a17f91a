/*
 * Runs WebProjectPackage against a MobileServerStandIn on loopback, through a package that Connect
 * points at the server's MobileServer/content address with token credentials saved. The server
 * issues a token only when the posted user name and password match the ones it was created with,
 * checks that token on upload and download, and serves uploaded bytes back by id. The tests cover
 * an unchanged byte round trip, a token the server no longer accepts, and an item served with a
 * text content type.
 */
using System.IO;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using Xunit;

namespace ESRI.ArcGIS.Mobile.ClientManager.Tests
{
    /// <summary>
    /// Job 3: a project package is published to a mobile server's repository and fetched back,
    /// with the token the server hands out for the saved user name and password.
    /// </summary>
    public class PublishJobTests
    {
        private static WebProjectPackage Connect(MobileServerStandIn server, string user, string password)
        {
            // The package starts with only a saved user name and password; the first test checks
            // that it holds a token once its first upload has reached the server.
            UserCredentials credentials = new UserCredentials();
            credentials.SaveTokenUserName(user);
            credentials.SaveTokenPassword(password);
            return new WebProjectPackage
            {
                DataSource = new WebDataSource { ResourceLocation = server.BaseUrl + "MobileServer/content" },
                UserCredential = credentials,
            };
        }

        [Fact]
        public void UploadedPackageDownloadsUnchanged()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string package = Path.Combine(dir, "Demo.wmpk");
            // A fixed byte array, compared byte for byte after download, so any change made by the
            // multipart upload or by the download fails the test.
            File.WriteAllBytes(package, new byte[] { 80, 75, 3, 4, 13, 10, 45, 45, 0, 255 });

            // A password containing & and = checks that the package escapes the form it posts for
            // a token, since the server matches only the escaped form.
            using (MobileServerStandIn server = new MobileServerStandIn("fielduser", "p&ss=1"))
            {
                WebProjectPackage repository = Connect(server, "fielduser", "p&ss=1");

                // UploadItem returns the id the server assigned, item1 for this first upload, and
                // DownloadItem asks for that same id.
                string id = repository.UploadItem(package, null, new ESRI.ArcGIS.Mobile.Client.PackageItemInfo());
                Assert.True(repository.HasToken);
                string copy = Path.Combine(dir, "copy.wmpk");
                Assert.True(repository.DownloadItem(id, null, copy));

                Assert.Equal(File.ReadAllBytes(package), File.ReadAllBytes(copy));
            }
        }

        [Fact]
        public void ARefusedTokenIsDroppedAndReportedAsInvalidCredentials()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string package = Path.Combine(dir, "Demo.wmpk");
            File.WriteAllBytes(package, new byte[] { 1, 2, 3 });

            using (MobileServerStandIn server = new MobileServerStandIn("fielduser", "secret"))
            {
                WebProjectPackage repository = Connect(server, "fielduser", "secret");
                repository.UploadItem(package, null, new ESRI.ArcGIS.Mobile.Client.PackageItemInfo());
                // Changing the server's token after a good upload leaves the package's token
                // stale, so the next upload is refused with 403.
                server.Token = "expired";

                ESRI.ArcGIS.Mobile.ClientManager.Model.JsonException error = Assert.ThrowsAny<ESRI.ArcGIS.Mobile.ClientManager.Model.JsonException>(
                    () => repository.UploadItem(package, null, new ESRI.ArcGIS.Mobile.Client.PackageItemInfo()));
                // The refusal comes back as a JsonException carrying code 499, and the package no
                // longer reports holding a token.
                Assert.Equal(499, error.Code);
                Assert.False(repository.HasToken);
            }
        }

        [Fact]
        public void ItemServedAsTextDownloadsWhole()
        {
            string copy = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (MobileServerStandIn server = new MobileServerStandIn("fielduser", "secret"))
            {
                // The item is seeded under the id amp1 without any upload, and the text content
                // type checks that the download still writes the whole body to the file.
                server.Items["amp1"] = System.Text.Encoding.UTF8.GetBytes("{\"name\":\"Demo\"}");
                server.ItemContentType = "text/plain; charset=utf-8";

                Assert.True(Connect(server, "fielduser", "secret").DownloadItem("amp1", null, copy));
                Assert.Equal("{\"name\":\"Demo\"}", File.ReadAllText(copy));
            }
        }
    }
}
