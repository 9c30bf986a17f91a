/*
 * Round-trips web reference sign-ins through a saved XML file. It checks that a remembered
 * password is stored encrypted and that an entry not marked for remembering is gone after
 * reloading.
 */
using System.IO;
using Xunit;

namespace ExplorerCore.Test
{
    public class WebReferenceTests
    {
        // The object model's helper the core encrypts sign-ins with.
        private static string Decrypt(byte[] data)
        {
            // Looks up the non-public static Decrypt by reflection on the object model's assembly,
            // so the test can turn the password bytes read back into text.
            return (string)typeof(ESRI.ArcGISExplorer.Mapping.Map).Assembly.GetType("ESRI.ArcGISExplorer.Internal.EncryptionHelper")
                .GetMethod("Decrypt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { data });
        }

        [Fact]
        public void SignInsToBeRememberedAreSavedEncryptedAndTheOthersDropped()
        {
            string file = Path.Combine(Host.NewFolder(), "WebReferences.xml");
            WebReferenceSettings settings = new WebReferenceSettings();
            settings.Add("http://127.0.0.1/route", new WebReferenceInfo("planner", "s3cret", "", true));
            settings.Add("http://127.0.0.1/geocode", new WebReferenceInfo("guest", "once", "", false));

            settings.SaveWebRefFile(file);
            WebReferenceSettings read = WebReferenceSettings.LoadFile(file);

            // Reading the raw file shows that the password never appears there as plain text.
            Assert.DoesNotContain("s3cret", File.ReadAllText(file));
            WebReferenceInfo route = read.Find("http://127.0.0.1/route");
            Assert.Equal("planner", route.Username);
            Assert.Equal("s3cret", Decrypt(route.Password));
            Assert.Null(read.Find("http://127.0.0.1/geocode"));
        }
    }
}
