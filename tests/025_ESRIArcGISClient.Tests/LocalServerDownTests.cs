using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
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

        /// <summary>
        /// A blocking request (a service's Start or Stop) to a local server that takes the
        /// connection and never answers ends in the callback with an error within minutes.
        /// </summary>
        [Fact]
        public void ABlockingRequestToAServerThatNeverAnswersEndsInAnError()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                Assembly local = typeof(LocalServer).Assembly;
                Type requestInfo = local.GetType("ESRI.ArcGIS.Client.Local.Internal.RequestInfo");
                Type methodMode = local.GetType("ESRI.ArcGIS.Client.Local.Internal.MethodMode");
                MethodInfo start = local.GetType("ESRI.ArcGIS.Client.Local.Internal.Requests")
                    .GetMethod("Start", BindingFlags.Static | BindingFlags.NonPublic).MakeGenericMethod(typeof(string));
                Exception error = null;
                Action<string, object> onResponse = (response, info) => error = (Exception)requestInfo.GetProperty("Error").GetValue(info);
                Delegate callback = Delegate.CreateDelegate(typeof(Action<,>).MakeGenericType(typeof(string), requestInfo), onResponse.Target, onResponse.Method);

                Task request = Task.Run(() => start.Invoke(null, new object[] {
                    "http://localhost:" + port + "/arcgis/admin/createService", null, true, Enum.Parse(methodMode, "Blocking"), callback }));

                Assert.True(request.Wait(TimeSpan.FromMinutes(3)));
                Assert.NotNull(error);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
