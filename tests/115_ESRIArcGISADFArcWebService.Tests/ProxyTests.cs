/*
 * Calls the MapImage and Utility service proxies against a SoapStandIn server on the loopback
 * interface, which is set up for each test with one valid token and one marker set and disposed
 * after it. Setting each proxy's Url sends its SOAP calls to that server. The tests check the
 * decoded answers, the request log the server keeps, and that server faults reach the caller as
 * SoapException carrying the fault text.
 */
using System;
using System.Web.Services.Protocols;
using ESRI.ArcGIS.ADF.ArcWebService;
using Xunit;

#pragma warning disable 618 // the proxies are marked obsolete

namespace ArcWebService.Tests
{
    /// <summary>
    /// The web service proxies against the stand-in on 127.0.0.1: the Url property points them there.
    /// </summary>
    public class ProxyTests : IDisposable
    {
        /// <summary>
        /// A new server and port for each test, since xUnit creates the class once per test.
        /// </summary>
        private readonly SoapStandIn server = new SoapStandIn();

        public ProxyTests()
        {
            server.Tokens.Add("t-1");
            server.MarkerSets["Icons.Standard"] = new[] { "Star", "Pin", "Flag" };
        }

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public void ProxiesSendSoapAndReadTheAnswers()
        {
            MapImage mapImage = new MapImage();
            mapImage.Url = server.BaseUrl + "v2006_1/MapImage";
            Utility utility = new Utility();
            utility.Url = server.BaseUrl + "v2006_1/Utility";

            Assert.Equal("v2006_1", utility.getVersion());
            Assert.Equal(new[] { "Star", "Pin", "Flag" }, mapImage.getMarkerNames("Icons.Standard", "t-1"));
            // The server numbers saved maps from its count, so the first save on a fresh server
            // returns map1.
            string id = mapImage.saveMap(new MapArea(), new MapImageOptions(), "t-1");
            Assert.Equal("map1", id);
            Assert.NotNull(mapImage.getSavedMap(id, "t-1"));

            // Each entry is the request path, the operation element's name and the SOAPAction
            // header, which these proxies send as an empty quoted string.
            Assert.Equal(new[] {
                "/services/v2006_1/Utility getVersion \"\"",
                "/services/v2006_1/MapImage getMarkerNames \"\"",
                "/services/v2006_1/MapImage saveMap \"\"",
                "/services/v2006_1/MapImage getSavedMap \"\"" }, server.Log.ToArray());
        }

        [Fact]
        public void ServiceFaultsReachTheCallerAsSoapExceptions()
        {
            MapImage mapImage = new MapImage();
            mapImage.Url = server.BaseUrl + "v2006_1/MapImage";

            // An unknown token makes the server answer with a status 500 fault whose faultstring
            // quotes the token.
            SoapException badToken = Assert.ThrowsAny<SoapException>(() => mapImage.getMarkerNames("Icons.Standard", "stale"));
            Assert.Contains("stale", badToken.Message);
            // map9 was never saved, so the fault text names it.
            SoapException unknown = Assert.ThrowsAny<SoapException>(() => mapImage.getSavedMap("map9", "t-1"));
            Assert.Contains("map9", unknown.Message);
        }
    }
}
