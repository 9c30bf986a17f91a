namespace EsriMapsDynamicsCRMPlugins.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using Esri.Maps.DynamicsCRM.Plugins;
    using Microsoft.Xrm.Sdk;
    using Xunit;

    [Collection("GeoServices")]
    public class GeocodeTests
    {
        /// <summary>
        /// Maps address1_line1 and address1_city to the geocoder's Address and City inputs.
        /// </summary>
        private const string AddressProvider = "{\"type\":\"address\",\"lookupFields\":[{\"name\":\"address1_line1\",\"mappedTo\":\"Address\",\"type\":\"esriFieldTypeString\"},{\"name\":\"address1_city\",\"mappedTo\":\"City\",\"type\":\"esriFieldTypeString\"}]}";

        private readonly GeoServicesFixture services;

        public GeocodeTests(GeoServicesFixture services)
        {
            this.services = services;
        }

        private SignIn SignIn()
        {
            var crm = Organization.WithPortalConnectionSteps();
            var owner = Guid.NewGuid();
            var service = crm.ServiceFor(owner);
            var connection = new EntityReference("esrimaps_portalconnection",
                Organization.CreateConnection(service, services.Server.BaseUrl, GeoServicesFixture.User, GeoServicesFixture.Password));
            SignIn signIn = null;
            service.GetToken(s => signIn = s, owner, connection);
            return signIn;
        }

        private static Dictionary<Guid, GenerateFeatureResults.Geometry> Find(string provider, string publishParameters, Guid[] ids, string[] addresses, SignIn signIn)
        {
            Dictionary<Guid, GenerateFeatureResults.Geometry> found = null;
            // called separates a callback that never ran from one that reported null.
            var called = false;
            AGOLExtensions.FindLocations(provider, publishParameters, ids, addresses, signIn, locations =>
            {
                called = true;
                found = locations;
            });
            Assert.True(called);
            return found;
        }

        [Fact]
        public void Job3_GeocodesRecordAddresses_ThroughAnalyzeAndGenerate()
        {
            var signIn = SignIn();
            var redlands = Guid.NewGuid();
            var berlin = Guid.NewGuid();
            var nowhere = Guid.NewGuid();
            var requestsBefore = services.Server.Requests.Count;

            var found = Find(AddressProvider, null,
                new[] { redlands, berlin, nowhere },
                new[] { "380 New York St,Redlands", "Unter den Linden,Berlin", "1 Main St,Atlantis" },
                signIn);

            var centre = found[redlands].GetCenter();
            // OrderBy on k == berlin puts false before true, so Redlands comes first; the Atlantis
            // record matched nothing and has no entry.
            Assert.Equal(new[] { redlands, berlin }, found.Keys.OrderBy(k => k == berlin).ToArray());
            Assert.Equal(34.0556, centre.Latitude, 4);
            Assert.Equal(-117.1825, centre.Longitude, 4);
            Assert.Equal(52.5170, found[berlin].GetCenter().Latitude, 4);
            var paths = services.Server.Requests.Skip(requestsBefore).Select(r => r.Split('?')[0]).ToArray();
            // An address provider costs three calls in this order: the account lookup, analyze for
            // the publish parameters, then generate.
            Assert.Equal(new[] { "/sharing/accounts/self", "/sharing/content/features/analyze", "/sharing/rest/content/features/generate" }, paths);
        }

        [Fact]
        public void PublishParametersJson_EndsAtItsLastBrace()
        {
            // GetPublishParameters hands ConvertToJSON the analyzed publishParameters renamed root.
            var publishParameters = XElement.Parse("<root type=\"object\"><type type=\"string\">csv</type><targetSR type=\"object\"><wkid type=\"number\">4326</wkid></targetSR></root>");

            // The element names become JSON keys, and the type attributes decide quoting: "csv"
            // stays a string and 4326 is written as a bare number.
            Assert.Equal("{\"type\":\"csv\",\"targetSR\":{\"wkid\":4326}}", JsonHelper.ConvertToJSON(publishParameters));
        }

        [Fact]
        public void LookupProvider_BuildsItsPublishParametersWithoutAnalyze()
        {
            var signIn = SignIn();
            var paris = Guid.NewGuid();
            var requestsBefore = services.Server.Requests.Count;
            const string lookup = "{\"type\":\"lookup\",\"lookupType\":\"postal\",\"lookupFields\":[{\"name\":\"address1_postalcode\",\"mappedTo\":\"Postal\",\"type\":\"esriFieldTypeString\"}]}";

            var found = Find(lookup, null, new[] { paris }, new[] { "75001" }, signIn);

            Assert.Equal(48.8566, found[paris].Latitude, 4);
            // A lookup provider builds its publish parameters itself, so the only call is
            // generate.
            Assert.Equal(new[] { "/sharing/rest/content/features/generate" },
                services.Server.Requests.Skip(requestsBefore).Select(r => r.Split('?')[0]).ToArray());
        }

        [Fact]
        public void CoordinatesProvider_ReadsLongitudeLatitudeWithoutAnyService()
        {
            var record = Guid.NewGuid();
            var requestsBefore = services.Server.Requests.Count;

            // Two ids but one coordinate text: "13.25, 52.5" is read as longitude then latitude
            // for the first id, and the second id gets no entry. An empty SignIn is enough because
            // no request is made.
            var found = Find("{\"type\":\"Coordinates\",\"lookupFields\":[]}", null, new[] { record, Guid.NewGuid() }, new[] { "13.25, 52.5" }, new SignIn());

            Assert.Single(found);
            Assert.Equal(13.25, found[record].Longitude);
            Assert.Equal(52.5, found[record].Latitude);
            // Parsed coordinates are given WKID 4326.
            Assert.Equal(4326, found[record].SpatialReference.WKID);
            Assert.Equal(requestsBefore, services.Server.Requests.Count);
        }

        [Fact]
        public void StandardAddressFields_GoToTheConfiguredWorldGeocoder()
        {
            var requestsBefore = services.Server.Requests.Count;

            // Without the last argument the fields are joined into one Address line; passing false
            // sends them as separate query fields.
            var singleLine = AGOLExtensions.FindLocationByStandardAddressFields("380 New York St", "Redlands", "CA", "92373", "US");
            var fields = AGOLExtensions.FindLocationByStandardAddressFields("Pariser Platz 1", "Berlin", "BE", "10117", "DE", false);
            // An address the geocoder can't match gives null rather than throwing.
            var unknown = AGOLExtensions.FindLocationByStandardAddressFields("1 Main St", "Atlantis", "", "", "");

            Assert.Equal(34.0556, singleLine.Latitude, 4);
            Assert.Equal(13.3889, fields.Longitude, 4);
            Assert.Null(unknown);
            // The queries are unescaped before the substring checks, since commas and spaces are
            // encoded in the URLs sent.
            var queries = services.Server.Requests.Skip(requestsBefore).Select(Uri.UnescapeDataString).ToArray();
            Assert.Contains("&Address=380 New York St, Redlands, CA, 92373, US", queries[0]);
            Assert.Contains("&City=Berlin&Region=BE&Postal=10117&Country=DE", queries[1]);
        }

        [Fact]
        public void GeometryCentreAndValidity_FollowPathsRingsThenPoint()
        {
            var ring = new GenerateFeatureResults.Geometry { Rings = new[] { new[] { new[] { 10.0, 40.0 }, new[] { 20.0, 40.0 }, new[] { 20.0, 50.0 }, new[] { 10.0, 40.0 } } } };
            var openRing = new GenerateFeatureResults.Geometry { Latitude = 95, Rings = new[] { new[] { new[] { 1.0, 1.0 }, new[] { 2.0, 2.0 } } } };
            var path = new GenerateFeatureResults.Geometry { Latitude = double.NaN, Paths = new[] { new[] { new[] { 0.0, 0.0 }, new[] { 4.0, 2.0 } } } };

            // The ring centre is the midpoint of its extent, not the mean of its vertices: x runs
            // 10 to 20 and y 40 to 50, giving (15, 45), while the vertex mean of y would be 42.5.
            Assert.Equal(new[] { 45.0, 15.0 }, new[] { ring.GetCenter().Latitude, ring.GetCenter().Longitude });
            // The path centre (2, 1) comes from its points (0,0) and (4,2) even though Latitude is
            // NaN, so paths are used before the point fields.
            Assert.Equal(new[] { 1.0, 2.0 }, new[] { path.GetCenter().Latitude, path.GetCenter().Longitude });
            Assert.False(ring.IsInvalid());
            Assert.False(path.IsInvalid());
            // openRing's first and last points differ and its Latitude is 95; together they make
            // it invalid.
            Assert.True(openRing.IsInvalid());
            Assert.True(new GenerateFeatureResults.Geometry { Latitude = 10, Longitude = -180.5 }.IsInvalid());
            // The bounds are inclusive: latitude -90 and longitude 180 pass, while longitude
            // -180.5 fails.
            Assert.False(new GenerateFeatureResults.Geometry { Latitude = -90, Longitude = 180 }.IsInvalid());
        }
    }
}
