using System;
using System.Threading.Tasks;
using Xunit;

namespace ESRI.ArcGIS.Client.Tests
{
    public class Issue82MendsATests
    {
        /// <summary>
        /// A server whose rest/info answers with an empty body: the credential request goes on to
        /// the default token service instead of waiting for the server info forever.
        /// </summary>
        [Fact]
        public async Task ATokenIsStillGeneratedWhenTheServerInfoAnswerIsEmpty()
        {
            using (var server = new RestStandIn((path, p) =>
            {
                if (path == "/arcgis/tokens/")
                    return "{\"token\":\"tok-" + p["username"] + "\",\"expires\":" +
                           (long)(DateTime.UtcNow.AddHours(1) - new DateTime(1970, 1, 1)).TotalMilliseconds + "}";
                return "";
            }))
            {
                var pending = IdentityManager.Current.GenerateCredentialTaskAsync(
                    server.BaseUrl + "arcgis/rest/services/Parks/MapServer", "bo", "secret");

                var first = await Task.WhenAny(pending, Task.Delay(TimeSpan.FromSeconds(10)));
                Assert.True(first == pending, "no credential came back after the empty server info");
                Assert.Equal("tok-bo", pending.Result.Token);
            }
        }
    }
}
