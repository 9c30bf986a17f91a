/*
 * Runs each custom workflow activity through WorkflowHost as a step of the process that was built
 * for a locator record, with the shared fixture's server answering geocode and enrichment
 * requests. AccountProcess prepares the organization, owner, portal connection and locator, with
 * or without an enrichment service, and finds the locator's process. Process then turns flat
 * name/value arguments into the step's inputs and returns its outputs. The tests cover found and
 * missing addresses, the record types batch geocoding accepts, enrichment by point or study area
 * with its rejections, and reading typed values out of enrichment JSON.
 */
namespace EsriMapsDynamicsCRMPlugins.Tests
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using CrmServerExample;
    using Esri.Maps.DynamicsCRM.Plugins;
    using Microsoft.Xrm.Sdk;
    using Xunit;

    /// <summary>
    /// The custom workflow activities, run by the server's workflow host as steps of the process a
    /// location provider's creation built and activated.
    /// </summary>
    [Collection("GeoServices")]
    public class WorkflowStepTests
    {
        /// <summary>
        /// Enrichment result fed to the property steps. Its keys are flat, yet both
        /// "StudyArea.AREA_SQKM" and "TOTPOP" are expected to resolve.
        /// </summary>
        private const string RedlandsEnrichment = "{\"ID\":\"1\",\"AREA_SQKM\":12.5664,\"PLACE\":\"Redlands\",\"TOTPOP\":5120,\"HASDATA\":true}";

        private readonly GeoServicesFixture services;

        public WorkflowStepTests(GeoServicesFixture services)
        {
            this.services = services;
        }

        /// <summary>An account's process: its location provider, signed in to the portal stand-in.</summary>
        private class Process
        {
            /// <summary>
            /// Organization the process lives in; WorkflowHost reads the process's activation from
            /// it.
            /// </summary>
            public InMemoryCrm Crm;
            /// <summary>
            /// User the step runs as.
            /// </summary>
            public Guid Owner;
            /// <summary>
            /// Process id, not the id of the record the step runs on.
            /// </summary>
            public Guid Id;

            /// <summary>
            /// Runs on a newly generated account id with no post image.
            /// </summary>
            public IDictionary<string, object> Run(CodeActivity step, params object[] inputs)
            {
                return RunOn(step, "account", Guid.NewGuid(), null, inputs);
            }

            /// <summary>
            /// Inputs alternate name and value, so ("Latitude", 34.05, "Longitude", -117.18) gives
            /// two entries. An odd count throws at inputs[i + 1], and a repeated name keeps its
            /// last value.
            /// </summary>
            public IDictionary<string, object> RunOn(CodeActivity step, string entityName, Guid id, Entity postImage, params object[] inputs)
            {
                var values = new Dictionary<string, object>();
                for (var i = 0; i < inputs.Length; i += 2)
                {
                    values[(string)inputs[i]] = inputs[i + 1];
                }

                // The host throws InvalidOperationException if the process has no active workflow.
                return new WorkflowHost(Crm).Run(step, Id, entityName, id, Owner, values, postImage);
            }
        }

        /// <summary>
        /// With enrich true, the locator gets the fixture's geoenrichment URL; with false it gets
        /// null, which the enrich step rejects.
        /// </summary>
        private Process AccountProcess(bool enrich)
        {
            var crm = Organization.WithLocatorSteps();
            var owner = Guid.NewGuid();
            var service = crm.ServiceFor(owner);
            var connectionId = Organization.CreateConnection(service, services.PortalUrl, GeoServicesFixture.User, GeoServicesFixture.Password);
            var locatorId = Organization.CreateLocator(service, connectionId,
                enrich ? services.Server.BaseUrl + "rest/services/World/GeoenrichmentServer/" : null);
            // The process comes from the locator's creation, so it is the one the host will find
            // activated.
            return new Process { Crm = crm, Owner = owner, Id = Organization.ProcessOf(crm, locatorId) };
        }

        [Fact]
        public void Job3_GeocodeStepGivesTheLocationOfTheRecordsAddress()
        {
            var process = AccountProcess(false);

            // The address and the ignore flag are passed as the step's named inputs.
            var result = process.Run(new GeocodeWorkflow(), "AddressValues", "380 New York St,Redlands", "IgnoreNotFound", true);

            Assert.True((bool)result["LocationFound"]);
            // Compared to 4 decimal places.
            Assert.Equal(34.0556, (double)result["Latitude"], 4);
            Assert.Equal(-117.1825, (double)result["Longitude"], 4);
            // The Geometry output is a JSON string; its centre must agree with the Latitude
            // output.
            var geometry = JsonHelper.FromJson<GenerateFeatureResults.Geometry>((string)result["Geometry"]);
            Assert.Equal(34.0556, geometry.GetCenter().Latitude, 4);
        }

        [Fact]
        public void Geocode_AddressNotFound_ContinuesWithLocationFoundFalse_OrStopsWhenNotToBeIgnored()
        {
            var process = AccountProcess(false);

            var ignored = process.Run(new GeocodeWorkflow(), "AddressValues", "1 Main St,Atlantis", "IgnoreNotFound", true);
            // Same address with IgnoreNotFound false: the step throws instead of returning.
            var stopped = Assert.Throws<Exception>(() => process.Run(new GeocodeWorkflow(), "AddressValues", "1 Main St,Atlantis", "IgnoreNotFound", false));

            Assert.False((bool)ignored["LocationFound"]);
            // A missing location leaves Latitude at 0.0 and Geometry null rather than failing.
            Assert.Equal(0.0, (double)ignored["Latitude"]);
            Assert.Null(ignored["Geometry"]);
            // Thrown inside the geocoder's callback, it reaches the step wrapped by FindLocations.
            Assert.Equal("Location not found", stopped.GetBaseException().Message);
        }

        [Fact]
        public void BatchGeocode_TakesLocatorRecordsOnly()
        {
            var process = AccountProcess(false);
            var locator = new Entity("esrimaps_locator", Guid.NewGuid());
            locator["esrimaps_primaryentitytype"] = "account";

            // The post image gives the locator record the primary entity type the batch step
            // reads.
            process.RunOn(new BatchGeocodeWorkflow(), "esrimaps_locator", locator.Id, locator);
            var account = Assert.Throws<InvalidPluginExecutionException>(() => process.RunOn(new BatchGeocodeWorkflow(), "account", Guid.NewGuid(), null));

            Assert.Equal("Unsupported primary entity.", account.Message);
            // Two runs, but exactly one trace line starting with the exit message.
            Assert.Single(process.Crm.Tracing.Lines, line => line.StartsWith("Exiting BatchGeocodeWorkflow.Execute()", StringComparison.Ordinal));
        }

        [Fact]
        public void Job4_EnrichStepGivesTheEnrichmentOfTheRecordsLocation()
        {
            var process = AccountProcess(true);

            var result = process.Run(new GeoenrichWorkflow(), "Latitude", 34.05, "Longitude", -117.18);

            Assert.True((bool)result["ResultFound"]);
            // ConvertToXML turns the result JSON into XML, so each variable can be read as an
            // element.
            var values = XElement.Parse(((string)result["ResultJson"]).ConvertToXML());
            Assert.Equal("Redlands", values.Element("PLACE").Value);
            // Invariant culture keeps the decimal point parsing the same under any locale.
            Assert.Equal(12.5664, double.Parse(values.Element("AREA_SQKM").Value, System.Globalization.CultureInfo.InvariantCulture), 4);
        }

        [Fact]
        public void Enrich_StudyAreaWinsOverThePoint_OutOfRangePointsAndLocatorsWithoutEnrichmentStopTheStep()
        {
            var process = AccountProcess(true);
            const string berlin = "{\"rings\":[[[13.3,52.4],[13.5,52.4],[13.5,52.6],[13.3,52.6],[13.3,52.4]]],\"spatialReference\":{\"wkid\":4326}}";

            // A point is given as well, yet the result names the place of the polygon, so the
            // study area is used.
            var area = process.Run(new GeoenrichWorkflow(), "StudyArea", berlin, "Latitude", 34.05, "Longitude", -117.18);
            var requestsBefore = services.Server.Requests.Count;
            var outOfRange = Assert.Throws<Exception>(() => process.Run(new GeoenrichWorkflow(), "Latitude", 90.5, "Longitude", 0.0));
            var requestsAfter = services.Server.Requests.Count;
            // A fresh process whose locator has no enrichment URL.
            var noEnrichment = Assert.Throws<Exception>(() => AccountProcess(false).Run(new GeoenrichWorkflow(), "Latitude", 34.05, "Longitude", -117.18));

            Assert.Equal("Berlin", XElement.Parse(((string)area["ResultJson"]).ConvertToXML()).Element("PLACE").Value);
            Assert.StartsWith("Invalid input location. Latitude: 90.5", outOfRange.Message);
            // An unchanged request count shows the out-of-range latitude is rejected before
            // anything is sent to the server.
            Assert.Equal(requestsBefore, requestsAfter);
            Assert.StartsWith("Insufficient data enrichment information.", noEnrichment.Message);
        }

        [Fact]
        public void Job5_GetJsonPropertySteps_ReadAnEnrichmentVariableAsTheirType()
        {
            var process = AccountProcess(false);

            var area = process.Run(new GetJsonDoublePropertyWorkflow(), "InputJson", RedlandsEnrichment, "JsonProperty", "StudyArea.AREA_SQKM");
            var place = process.Run(new GetJsonStringPropertyWorkflow(), "InputJson", RedlandsEnrichment, "JsonProperty", "StudyArea.PLACE");
            var population = process.Run(new GetJsonNumberPropertyWorkflow(), "InputJson", RedlandsEnrichment, "JsonProperty", "TOTPOP");
            var hasData = process.Run(new GetJsonBooleanPropertyWorkflow(), "InputJson", RedlandsEnrichment, "JsonProperty", "HASDATA");

            Assert.Equal(12.5664, (double)area["PropertyValue"]);
            Assert.Equal("Redlands", place["PropertyValue"]);
            // The number step returns an int, so it compares equal to the literal 5120.
            Assert.Equal(5120, population["PropertyValue"]);
            Assert.Equal(true, hasData["PropertyValue"]);
        }

        [Fact]
        public void GetJsonProperty_LeavesTheValueUnset_WhenTheVariableIsNotInTheResult()
        {
            var process = AccountProcess(false);

            // MEDAGE is not a key in the JSON.
            var missing = process.Run(new GetJsonStringPropertyWorkflow(), "InputJson", RedlandsEnrichment, "JsonProperty", "StudyArea.MEDAGE");

            // The output is left null rather than set to a default.
            Assert.Null(missing["PropertyValue"]);
        }
    }
}
