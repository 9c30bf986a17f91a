/*
 * Runs the enrich extension against the shared GeoServicesFixture server and parses enrich
 * responses directly. Token signs in the way the plug-ins do: it builds an in-memory organization
 * with the portal connection steps, stores a connection to the fixture's portal and gets a token
 * through GetToken. Enrich then calls the Enrich extension on the EnrichParameters JSON string
 * with that token and the server's geoenrichment URL, and collects the result dictionary through
 * the callback. Results are keyed by record GUID and hold feature JSON, which the tests turn into
 * XML to read single attributes. The last test feeds canned response text to the parsing
 * extensions without any server.
 */
namespace EsriMapsDynamicsCRMPlugins.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using CrmServerExample;
    using Esri.Maps.DynamicsCRM.Plugins;
    using Microsoft.Xrm.Sdk;
    using Xunit;

    [Collection("GeoServices")]
    public class EnrichTests
    {
        /// <summary>
        /// A 2 km ring buffer around each record, asking for the study area's size, place name and
        /// latitude from US data.
        /// </summary>
        private const string EnrichParameters = "{\"studyAreasOptions\":{\"areaType\":\"RingBuffer\",\"bufferUnits\":\"esriKilometers\",\"bufferRadii\":[2]},\"analysisVariables\":[\"StudyArea.AREA_SQKM\",\"StudyArea.PLACE\",\"StudyArea.LATITUDE\"],\"useData\":{\"sourceCountry\":\"US\"}}";

        private readonly GeoServicesFixture services;

        public EnrichTests(GeoServicesFixture services)
        {
            this.services = services;
        }

        private string Token()
        {
            var crm = Organization.WithPortalConnectionSteps();
            var owner = Guid.NewGuid();
            var service = crm.ServiceFor(owner);
            // The connection holds PortalUrl, the base URL with "sharing/" appended.
            var connection = new EntityReference("esrimaps_portalconnection",
                Organization.CreateConnection(service, services.PortalUrl, GeoServicesFixture.User, GeoServicesFixture.Password));
            SignIn signIn = null;
            // GetToken reports its result through the callback; signIn is read right after the
            // call, so a token that is not reported before GetToken returns leaves signIn null.
            service.GetToken(s => signIn = s, owner, connection);
            return signIn.Token;
        }

        private Dictionary<Guid, string> Enrich(Dictionary<Guid, GenerateFeatureResults.Geometry> records, string token)
        {
            Dictionary<Guid, string> result = null;
            // Enrich is an extension called on the EnrichParameters constant, so that JSON string
            // is the request's parameters; the result arrives through the callback.
            EnrichParameters.Enrich(records, token, services.Server.BaseUrl + "rest/services/World/GeoenrichmentServer/", new TracingService(), r => result = r);
            return result;
        }

        [Fact]
        public void Job4_EnrichReturnsTheFeatureJsonOfEachRecord()
        {
            var point = Guid.NewGuid();
            var area = Guid.NewGuid();
            var records = new Dictionary<Guid, GenerateFeatureResults.Geometry>
            {
                { point, new GenerateFeatureResults.Geometry { Longitude = -117.18, Latitude = 34.05, SpatialReference = new SpatialReference { WKID = 4326 } } },
                { area, new GenerateFeatureResults.Geometry { Rings = new[] { new[] { new[] { 13.3, 52.4 }, new[] { 13.5, 52.4 }, new[] { 13.5, 52.6 }, new[] { 13.3, 52.6 } } } } },
            };

            var result = Enrich(records, Token());

            var pointValues = XElement.Parse(result[point].ConvertToXML());
            var areaValues = XElement.Parse(result[area].ConvertToXML());
            Assert.Equal("Redlands", pointValues.Element("PLACE").Value);
            Assert.Equal("number", pointValues.Element("AREA_SQKM").Attribute("type").Value);
            // The area of a 2 km ring buffer is π × 2² ≈ 12.5664 km², compared to four decimal
            // places.
            Assert.Equal(12.5664, double.Parse(pointValues.Element("AREA_SQKM").Value, System.Globalization.CultureInfo.InvariantCulture), 4);
            Assert.Equal("Berlin", areaValues.Element("PLACE").Value);
            Assert.Equal("1", areaValues.Element("IN_ID").Value);
        }

        [Fact]
        public void Enrich_WithARejectedToken_ReturnsNoResults()
        {
            var records = new Dictionary<Guid, GenerateFeatureResults.Geometry>
            {
                { Guid.NewGuid(), new GenerateFeatureResults.Geometry { Longitude = 2.35, Latitude = 48.85 } },
            };

            var result = Enrich(records, "not-issued");

            // Assert.Empty throws on null, so a rejected token must still hand back an empty
            // dictionary through the callback, not null.
            Assert.Empty(result);
        }

        [Fact]
        public void EnrichResponse_GivesItsVariables_AndNullsSurviveTheJsonRoundTrip()
        {
            const string response = "{\"results\":[{\"value\":{\"FeatureSet\":[{\"fields\":[{\"name\":\"ID\",\"type\":\"esriFieldTypeString\",\"alias\":\"ID\"},{\"name\":\"TOTPOP\",\"type\":\"esriFieldTypeInteger\",\"alias\":\"Total Population\",\"fullname\":\"KeyGlobalFacts.TOTPOP\"}],\"features\":[{\"attributes\":{\"TOTPOP\":null}}]}]}}]}";

            var variables = response.GetVariablesFromEnrichResponse().ToArray();
            var features = response.GetFeatureJsonsFromEnrichResponse().ToArray();

            // Only TOTPOP comes out: each variable takes name, fullname, type and alias in that
            // order, and the ID field, which has no fullname, does not appear.
            Assert.Equal("TOTPOP|KeyGlobalFacts.TOTPOP|esriFieldTypeInteger|Total Population",
                string.Join("|", variables.Select(v => string.Join("|", v.Name, v.MappedTo, v.Type, v.DisplayName))));
            // The only feature has no ID attribute and comes back under the key -1.
            Assert.Equal(-1, features.Single().Key);
            Assert.Contains("\"TOTPOP\":null", features.Single().Value);
            // An error response such as a 498 gives no feature JSON at all.
            Assert.Empty("{\"error\":{\"code\":498}}".GetFeatureJsonsFromEnrichResponse());
        }
    }
}
