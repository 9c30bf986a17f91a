using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ESRI.ArcGIS.Client.Local;
using Xunit;

namespace ESRI.ArcGIS.Client.Local.Tests
{
    /// <summary>
    /// A request to a local server that is no longer listening, as the service requests send it,
    /// is seen as a down server whatever the wording of the platform's message.
    /// </summary>
    public class LocalServerDownTests
    {
        [Fact]
        public void ARefusedConnectionIsSeenAsADownServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            WebException error = Assert.Throws<WebException>(
                () => new WebClient().DownloadString("http://localhost:" + port + "/arcgis/admin/createService"));

            MethodInfo isServerDown = typeof(LocalServerException).GetMethod(
                "ExceptionIndicatesThatServerIsDown", BindingFlags.Static | BindingFlags.NonPublic);
            Assert.True((bool)isServerDown.Invoke(null, new object[] { error }));
        }
    }
}
