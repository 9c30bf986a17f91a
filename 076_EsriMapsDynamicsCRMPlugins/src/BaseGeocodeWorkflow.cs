/*
 * Finds the map location of the workflow's primary record and publishes it as workflow outputs.
 * Execute gets the tracing service, the workflow context and an organization service. It then
 * reads the parent process of the running workflow step, loads the locator tied to that process
 * id, and asks GetToken for a portal sign-in. The sign-in callback calls the subclass's Geocode,
 * and Geocode's completion callback hands the geometry to OnLocationRetrieved. That method writes
 * latitude, longitude and geometry JSON and sets LocationFound.
 */
namespace Esri.Maps.DynamicsCRM.Plugins {
    using System;
    using System.Activities;
    using System.ServiceModel;
    using Microsoft.Xrm.Sdk;
    using Microsoft.Xrm.Sdk.Workflow;
    using CrmSchema;

    public abstract class BaseGeocodeWorkflow : CodeActivity {
        /// <summary>
        /// When true, a location that is not found only leaves LocationFound false and the workflow
        /// moves on. When false, OnLocationRetrieved throws and the step fails.
        /// </summary>
        [Input("Continue next step if location not found"), Default("True")]
        public InArgument<bool> IgnoreNotFound { get; set; }

        [Output("Location Found")]
        public OutArgument<bool> LocationFound { get; set; }

        [Output("Latitude")]
        public OutArgument<double> Latitude { get; set; }

        [Output("Longitude")]
        public OutArgument<double> Longitude { get; set; }

        [Output("Esri Maps Geometry (JSON)")]
        public OutArgument<string> Geometry { get; set; }

        /// <summary>
        /// Implementations report a found geometry, or null for not found, through onComplete. The
        /// onError delegate supplied by OnCredentialRetrieved traces the exception and rethrows it.
        /// </summary>
        protected abstract void Geocode(IWorkflowContext context, CodeActivityContext executionContext, ITracingService tracingService, Entity locator, SignIn signIn,
            Action<GenerateFeatureResults.Geometry> onComplete, Action<Exception> onError);

        /// <summary>
        /// Loads the owning extension record by its id and logical name. It returns that record's
        /// parentworkflowid rather than the extension's own id, and Execute uses this value as the
        /// key for FindLocator.
        /// </summary>
        internal static Guid GetLocatorId(CodeActivityContext executionContext, IWorkflowContext context, IOrganizationService service, ITracingService tracingService = null) {
            var extensionId = context.OwningExtension.Id;

            if (tracingService != null) {
                tracingService.Trace("OwningExtension '{0}' Id: {1}",
                    context.OwningExtension.LogicalName,
                    context.OwningExtension.Id);
            }

            // Get process definition id
            Entity definition = service.GetEntity(
                extensionId,
                context.OwningExtension.LogicalName,
                "activeworkflowid",
                "parentworkflowid");

            if (tracingService != null) {
                tracingService.Trace("Definition process Id: {0}", definition.GetAttributeValue<EntityReference>("parentworkflowid").Id);
            }

            Guid clientProcessId = definition.GetAttributeValue<EntityReference>("parentworkflowid").Id;
            return clientProcessId;
        }

        protected override void Execute(CodeActivityContext executionContext) {
            // Set first so that every early exit, and every not-found result, leaves the output at
            // false. Only OnLocationRetrieved sets it to true.
            LocationFound.Set(executionContext, false);

#region Setup Retrieval

            var tracingService = executionContext.GetExtension<ITracingService>();
            if (tracingService == null) {
                throw new InvalidPluginExecutionException("Failed to retrieve tracing service.");
            }

            tracingService.Trace("Entered {2}.Execute(), Activity Instance Id: {0}, Workflow Instance Id: {1}",
                   executionContext.ActivityInstanceId, executionContext.WorkflowInstanceId, GetType().Name);

            var context = executionContext.GetExtension<IWorkflowContext>();

            if (context == null) {
                throw new InvalidPluginExecutionException("Failed to retrieve workflow context.");
            }

            tracingService.Trace("{3}.Execute(), Correlation Id: {0}, Initiating User: {1}, Message: {2}",
                context.CorrelationId, context.InitiatingUserId, context.MessageName, GetType().Name);

            var serviceFactory = executionContext.GetExtension<IOrganizationServiceFactory>();
            // The service acts as context.UserId, the user the workflow runs as, not
            // InitiatingUserId.
            var service = serviceFactory.CreateOrganizationService(context.UserId);

#endregion Setup Retrieval

            try {
                var definitionId = GetLocatorId(executionContext, context, service, tracingService);

                // A null result means no locator is linked to this process. The exception carries
                // the process id to help trace the mismatch.
                var locator = XrmExtensions.FindLocator(definitionId, executionContext, context);

                if (locator == null) {
                    throw new Exception(String.Format("Associated location provider is not found. Process Id: {0}", definitionId));
                }

                tracingService.Trace("Locator found: {0}", locator.Id);

                // The locator stores the portal connection id as text. Guid.Parse throws if that
                // text is missing or is not a Guid, and the catch below does not handle that
                // exception.
                var portalRef = new EntityReference(esrimaps_portalconnection.EntityLogicalName, Guid.Parse(locator.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_connectionid)));

                var userRef = new EntityReference(SystemUser.EntityLogicalName, context.UserId);

                // GetToken passes the credential to this delegate, and the rest of the chain
                // (token check, Geocode, outputs) runs from inside that callback.
                service.GetToken(
                    delegate(SignIn credential) {
                        OnCredentialRetrieved(credential, locator, context, executionContext, tracingService);
                    },
                    context.UserId,
                    portalRef, userRef);
            } catch (FaultException<OrganizationServiceFault> ex) {
                // Only organization service faults are traced here before being rethrown; other
                // exception types pass up untraced.
                tracingService.Trace("FaultException: {0}", ex.ToString());
                throw;
            }

            tracingService.Trace("Exiting {1}.Execute(), Correlation Id: {0}", context.CorrelationId, GetType().Name);
        }

        /// <summary>
        /// A null credential or an empty token ends the step with an exception before any geocoding
        /// is tried.
        /// </summary>
        protected void OnCredentialRetrieved(SignIn credential, Entity locator, IWorkflowContext context, CodeActivityContext executionContext, ITracingService tracingService) {
            if (credential == null || string.IsNullOrEmpty(credential.Token)) {
                tracingService.Trace("Invalid account credential.");
                throw new Exception("Failed to retrieve token from ArcGIS Online or Portal of ArcGIS. Make sure the workflow or the initializing user has a valid portal connection.");
            }

            tracingService.Trace("Sign in token retrieved for {0}.", credential.PortalUrl);

            // The two delegates join the subclass's geocoding to the base output logic: success
            // goes to OnLocationRetrieved, and failure is traced and rethrown.
            Geocode(context, executionContext, tracingService, locator, credential,
                delegate(GenerateFeatureResults.Geometry location) {
                    tracingService.Trace("Geocode return");
                    OnLocationRetrieved(location, tracingService, executionContext);
                },
                delegate(Exception error) {
                    tracingService.Trace("Geocode failed: " + error.Message);
                    throw error;
                });
            }

        /// <summary>
        /// JsonHelper.GetCenter reduces the geometry to a single point for the Latitude and
        /// Longitude outputs. The full geometry is serialized separately into Geometry.
        /// </summary>
        protected void OnLocationRetrieved(GenerateFeatureResults.Geometry location, ITracingService tracingService, CodeActivityContext executionContext) {
            if (location != null) {
                var geometry = JsonHelper.GetCenter(location);

                tracingService.Trace("{2}.Execute(), Location: {0}, {1}", geometry.Latitude, geometry.Longitude, GetType().Name);

                Latitude.Set(executionContext, geometry.Latitude);
                Longitude.Set(executionContext, geometry.Longitude);
                Geometry.Set(executionContext, JsonHelper.ToJson(location));
                LocationFound.Set(executionContext, true);
            } else if (!IgnoreNotFound.Get(executionContext)) {
                // This path is reached only when location is null and IgnoreNotFound is false.
                // With IgnoreNotFound true, the method returns and every output except
                // LocationFound stays unset.
                tracingService.Trace("{0}.Execute(), Unable to find location.", GetType().Name);
                throw new Exception("Location not found");
            }
        }
    }
}
