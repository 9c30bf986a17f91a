/*
 * Runs as a custom workflow step that geoenriches the workflow's primary record. It builds a point
 * or study-area geometry from its inputs, finds the location provider record linked to the running
 * process, gets a portal token, and sends one enrichment request whose JSON becomes the step's
 * output. The geometry travels in a one-entry dictionary keyed by the primary record id, and the
 * result callback reads only the first returned entry. ResultFound starts false and only the
 * enrichment callback sets it true, so any path that ends without a non-empty result leaves it
 * false.
 */
using System;
using System.Activities;
using System.Linq;
using System.ServiceModel;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;
using Microsoft.Xrm.Sdk.Query;
using Microsoft.Xrm.Sdk.Workflow;
using Geometry = Esri.Maps.DynamicsCRM.Plugins.GenerateFeatureResults.Geometry;
using System.Collections.Generic;

namespace Esri.Maps.DynamicsCRM.Plugins 
{
    /// <summary>
    /// Inputs are either a study-area geometry JSON or a latitude/longitude pair; the JSON wins
    /// whenever it is non-empty, and the coordinates are then ignored.
    /// </summary>
    public sealed class GeoenrichWorkflow : CodeActivity 
    {
        private const bool UseDevGeoEnrichServer = false;
        /// <summary>
        /// Enrichment URLs that start with this prefix are called with a null token instead of the
        /// portal token; every other URL gets the signed-in token.
        /// </summary>
        private const string UriDevGeoEnrichServer = @"http://devenrich.example:6080/arcgis/";

        [Input("Latitude")]
        public InArgument<double> Latitude { get; set; }

        [Input("Longitude")]
        public InArgument<double> Longitude { get; set; }

        [Input("Study Area")]
        public InArgument<string> StudyArea { get; set; }
        
        [Output("Data Enrich Result")]
        public OutArgument<string> ResultJson { get; set; }

        [Output("Result Found")]
        public OutArgument<bool> ResultFound { get; set; }

        protected override void Execute(CodeActivityContext executionContext)
        {
            // Set before any work so the output already reads false if a later step throws or the
            // enrichment callback reports an empty result.
            this.ResultFound.Set(executionContext, false);
            ITracingService tracingService = executionContext.GetExtension<ITracingService>();

            // The tracing service is fetched and checked first because every later step writes to
            // it.
            if (tracingService == null)
            {
                throw new InvalidPluginExecutionException("Failed to retrieve tracing service.");
            }

            tracingService.Trace("Entered GeoenrichWorkflow.Execute(), Activity Instance Id: {0}, Workflow Instance Id: {1}",
                executionContext.ActivityInstanceId,
                executionContext.WorkflowInstanceId);

            IWorkflowContext context = executionContext.GetExtension<IWorkflowContext>();

            if (context == null)
            {
                throw new InvalidPluginExecutionException("Failed to retrieve workflow context.");
            }

            tracingService.Trace("GeoenrichWorkflow.Execute(), Correlation Id: {0}, Initiating User: {1}",
                context.CorrelationId,
                context.InitiatingUserId);

            IOrganizationServiceFactory serviceFactory = executionContext.GetExtension<IOrganizationServiceFactory>();
            // Organization calls run under the workflow's user id, the same id used later for the
            // token lookup and the systemuser reference.
            IOrganizationService service = serviceFactory.CreateOrganizationService(context.UserId);
            
            try
            {
                Geometry geometry;

                string studyAreaJson = this.StudyArea.Get(executionContext);
                if (!string.IsNullOrEmpty(studyAreaJson))
                {
                    geometry = JsonHelper.FromJson<Geometry>(studyAreaJson);
                    tracingService.Trace("Study Area JSON {0}", studyAreaJson);
                }
                else 
                {
                    double latitude = this.Latitude.Get(executionContext);
                    double longitude = this.Longitude.Get(executionContext);

                    // Coordinates are taken as decimal degrees in WGS 84, so latitude 95 or
                    // longitude -181, for example, is rejected before any service call.
                    if (latitude < -90.0 || latitude > 90.0 || longitude < -180.0 || longitude > 180.0)
                    {
                        throw new Exception(
                            string.Format("Invalid input location. Latitude: {0}, Longitude: {1}.", latitude, longitude)
                        );
                    }
                    geometry = new Geometry()
                    {
                        Latitude = latitude,
                        Longitude = longitude,
                        SpatialReference = new SpatialReference()
                        {
                            WKID = 4326  // Always WGS 84
                        }
                    };
                }
                
                // Also guards the JSON path: a study area that deserializes to null or that
                // JsonHelper.IsInvalid rejects stops the step here.
                if (geometry == null || JsonHelper.IsInvalid(geometry))
                {
                    throw new Exception(string.Format("Invalid input location. Geometry Json: {0}",
                        geometry == null ? "<empty>" : studyAreaJson));
                }

                // A single entry keyed by the primary record id; the result callback relies on
                // this by reading only the first returned JSON.
                Dictionary<Guid, Geometry> records = new Dictionary<Guid,Geometry>();
                records.Add(context.PrimaryEntityId, geometry);
                
                // The locator is found through the process running this workflow, so the step
                // fails here when that process has no associated location provider.
                Guid processId = BaseGeocodeWorkflow.GetLocatorId(executionContext, context, service, tracingService);
                Entity locator = XrmExtensions.FindLocator(processId, executionContext, context);
                if (locator == null)
                {
                    throw new Exception(string.Format("Associated location provider is not found. Process Id: {0}", processId));
                }
                tracingService.Trace("GeoenrichWorkflow.Execute(), Locator found: {0}", locator.Id);

                string enrichParameters = locator.GetAttributeValue<string>("esrimaps_enrichparameters");
                if (string.IsNullOrEmpty(enrichParameters))
                {
                    throw new Exception(string.Format("Insufficient data enrichment information. Locator Id: {0}", locator.Id));
                }
                tracingService.Trace("GeoenrichWorkflow.Execute(), Enrichment Parameters: {0}", enrichParameters);

                // Guid.Parse throws if esrimaps_connectionid is missing or not a GUID, so the
                // locator must carry a valid connection id.
                EntityReference portalConnectionReference = new EntityReference("esrimaps_portalconnection", 
                    Guid.Parse(locator.GetAttributeValue<string>("esrimaps_connectionid")));

                EntityReference systemUser = new EntityReference("systemuser", context.UserId);

                // The portal connection and user references are passed with the user id so
                // GetToken can obtain credentials; the delegate treats a null credential or an
                // empty token as a failure and throws.
                service.GetToken(delegate(SignIn credential) {
                    if (credential == null || string.IsNullOrEmpty(credential.Token))
                    {
                        tracingService.Trace("GeoenrichWorkflow.Execute(), Credential or token returns null/empty.");
                        throw new Exception("Failed to retrieve token from ArcGIS Online or Portal of ArcGIS. Make sure the workflow has a valid portal connection.");
                    }

                    tracingService.Trace("GeoenrichWorkflow.Execute(), Sign in token retrieved for {0}.", credential.PortalUrl);

                    string enrichUrl = locator.GetAttributeValue<string>("esrimaps_enrichurl");
                    tracingService.Trace("GeoenrichWorkflow.Execute(), Geoenrichment request will be sent to {0}. Entity Id: {1}",
                        enrichUrl, context.PrimaryEntityId);
                    
                    // The prefix comparison ignores case under the current culture, so a URL
                    // differing from the prefix only in letter case still gets a null token.
                    AGOLExtensions.Enrich(enrichParameters, records,
                        enrichUrl.StartsWith(UriDevGeoEnrichServer, StringComparison.CurrentCultureIgnoreCase) ? null : credential.Token, 
                        enrichUrl, tracingService, delegate(Dictionary<Guid, string> jsons)
                        {
                            // An empty or missing result is not an error: the step ends normally
                            // with ResultFound false and ResultJson left unset.
                            if (jsons == null || !jsons.Any() || string.IsNullOrEmpty(jsons.First().Value))
                            {
                                tracingService.Trace("GeoenrichWorkflow.Execute(), Geoenrichment returns but containing empty result. Exit with ResultFound = False");
                                this.ResultFound.Set(executionContext, false);
                                return;
                            }

                            // Leading and trailing null characters are stripped from the returned
                            // JSON before it is traced and stored as the output.
                            string json = jsons.First().Value.Trim('\0');
                            tracingService.Trace("GeoenrichWorkflow.Execute(), Geoenrichment returns {0}.", json);
                            this.ResultJson.Set(executionContext, json);
                            this.ResultFound.Set(executionContext, true);
                        });
                }, 
                context.UserId, new EntityReference[]{ portalConnectionReference, systemUser });
            }
            catch (FaultException<OrganizationServiceFault> e)
            {
                // Only organization service faults are traced here before being rethrown; other
                // exceptions leave Execute without this trace.
                tracingService.Trace("Fault Exception: {0}",
                    e.ToString());

                throw;
            }
            tracingService.Trace("Exiting EnrichWorkflow.Execute(), Correlation Id: {0}", context.CorrelationId);
        }
    }
}
