/*
 * Checks that DictionaryCredentialPersistence writes an ArcGISNetworkCredential into its
 * dictionary as UTF-8 JSON and rebuilds the same kind of credential from it. The test keeps the
 * dictionary so it can read the one stored value directly, check its fields, and then compare what
 * GetCredentials returns with the original.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Text;
using Esri.ArcGISRuntime.Security;
using Xunit;

namespace Esri.ArcGISRuntime.Tests
{
    public class CredentialJsonTests
    {
        // A network (user name and password) credential goes into the store as the JSON its
        // serialization context writes and comes back from it as the same kind of credential.
        [Fact]
        public void ANetworkCredentialIsStoredAsJsonAndReadBack()
        {
            var stored = new ConcurrentDictionary<string, byte[]>();
            var persistence = new DictionaryCredentialPersistence(stored);
            var credential = new ArcGISNetworkCredential(new Uri("http://127.0.0.1:1/arcgis/rest/services"), "editor", "s3cret", "LAB")
            {
                PreAuthenticateBehavior = PreAuthenticateBehavior.Always,
            };

            persistence.Add(credential);

            // Single also asserts that Add stored exactly one entry.
            var json = Encoding.UTF8.GetString(stored.Values.Single());
            Assert.Contains("\"type\":-101", json);
            Assert.Contains("\"userName\":\"editor\"", json);
            // The password is absent in plain text, yet comes back at the next step, so it is
            // stored in some other form.
            Assert.DoesNotContain("s3cret", json);

            // The stored type tag lets GetCredentials rebuild the network credential type rather
            // than a generic one.
            var restored = Assert.IsType<ArcGISNetworkCredential>(persistence.GetCredentials().Single());
            var network = Assert.IsType<NetworkCredential>(restored.Credentials);
            Assert.Equal(("editor", "s3cret", "LAB"), (network.UserName, network.Password, network.Domain));
            Assert.Equal(PreAuthenticateBehavior.Always, restored.PreAuthenticateBehavior);
            Assert.Equal(credential.ServiceUri, restored.ServiceUri);
        }
    }
}
