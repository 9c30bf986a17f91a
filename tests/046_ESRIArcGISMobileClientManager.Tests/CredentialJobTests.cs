/*
 * Round-trips UserCredentials through XmlSerializer into a string and back, the way the settings
 * would store them, and checks what survives. Persist and Restore each build a fresh serializer
 * for the type, so each test sees only what the object's serializable shape carries. The first
 * test checks that saved token values are missing from the XML as plain text but read back equal.
 * The second checks that values the user did not allow to be saved come back as null.
 */
using System.IO;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using Xunit;

namespace ESRI.ArcGIS.Mobile.ClientManager.Tests
{
    /// <summary>
    /// Job 4: saved server credentials are kept protected for the current user and persisted the
    /// way the application settings store them (XML).
    /// </summary>
    public class CredentialJobTests
    {
        /// <summary>
        /// Serializes into a StringWriter, so the result is the XML text itself rather than bytes,
        /// ready to be searched by the assertions.
        /// </summary>
        private static string Persist(UserCredentials credentials)
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(UserCredentials)).Serialize(writer, credentials);
                return writer.ToString();
            }
        }

        private static UserCredentials Restore(string xml)
        {
            using (StringReader reader = new StringReader(xml))
                return (UserCredentials)new XmlSerializer(typeof(UserCredentials)).Deserialize(reader);
        }

        [Fact]
        public void SavedTokenCredentialSurvivesTheSettingsWithoutClearText()
        {
            UserCredentials credentials = new UserCredentials { CanSaveTokenCredentials = true };
            credentials.SaveTokenUserName("fielduser");
            credentials.SaveTokenPassword("Pa55word!");

            string xml = Persist(credentials);
            UserCredentials restored = Restore(xml);

            // Searching the XML text for both plain values shows they are stored in some other
            // form; the restored object must still hand them back unchanged.
            Assert.DoesNotContain("Pa55word!", xml);
            Assert.DoesNotContain("fielduser", xml);
            Assert.Equal("fielduser", restored.GetTokenCredential().UserName);
            Assert.Equal("Pa55word!", restored.GetTokenCredential().Password);
        }

        [Fact]
        public void CredentialsTheUserDidNotAllowToSaveAreNotPersisted()
        {
            UserCredentials credentials = new UserCredentials { CanSaveTokenCredentials = false };
            credentials.SaveTokenUserName("fielduser");
            credentials.SaveTokenPassword("Pa55word!");
            System.Net.NetworkCredential network = new System.Net.NetworkCredential("crew", "secret", "FIELD");
            credentials.CanSaveNetworkCredentials = true;
            credentials.SaveNetwrokCredential(network);

            UserCredentials restored = Restore(Persist(credentials));

            // With CanSaveTokenCredentials false, restore gives no token credential at all, not
            // one with empty fields.
            Assert.Null(restored.GetTokenCredential());
            // The logged-in account is in use, so the stored network credential is left out too.
            Assert.Null(restored.GetNetworkCredential());
        }
    }
}
