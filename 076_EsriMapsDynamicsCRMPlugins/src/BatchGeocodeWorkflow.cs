/*
 * Workflow activity that works on an esrimaps_locator record: it gets the tracing service and
 * workflow context from the activity context and stops with InvalidPluginExecutionException if
 * either is missing or if the primary entity is anything else. It then creates an organization
 * service and reads the locator's esrimaps_primaryentitytype attribute from the post-operation
 * image. Organization service faults are traced and rethrown.
 */
namespace Esri.Maps.DynamicsCRM.Plugins
{
    using System;
    using System.Activities;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;

    using Microsoft.Xrm.Sdk;
    using Microsoft.Xrm.Sdk.Client;
    using Microsoft.Xrm.Sdk.Messages;
    using Microsoft.Xrm.Sdk.Query;
    using Microsoft.Xrm.Sdk.Workflow;

    public sealed class BatchGeocodeWorkflow : CodeActivity
    {
        /// <summary>
        /// The order matters: tracing is obtained first so that every later failure can be logged,
        /// and the entity check comes before any data is read.
        /// </summary>
        protected override void Execute(CodeActivityContext executionContext)
        {
            // Obtain the tracing service from the service provider
            var tracingService = executionContext.GetExtension<ITracingService>();
            if (tracingService == null)
            {
                throw new InvalidPluginExecutionException("Failed to retrieve tracing service.");
            }

            tracingService.Trace(
                "Entered BatchGeocodeWorkflow.Execute(), Activity Instance Id: {0}, Workflow Instance Id: {1}",
                executionContext.ActivityInstanceId,
                executionContext.WorkflowInstanceId);

            // Obtain the execution context service from the service provider
            var context = executionContext.GetExtension<IWorkflowContext>();
            if (context == null)
            {
                throw new InvalidPluginExecutionException("Failed to retrieve workflow context.");
            }

            tracingService.Trace(
                "BatchGeocodeWorkflow.Execute(), Correlation Id: {0}, Initiating User: {1}",
                context.CorrelationId,
                context.InitiatingUserId);

            // Locator
            if (context.PrimaryEntityName != "esrimaps_locator")
            {
                // Any record other than a locator is rejected before an organization service is
                // created.
                throw new InvalidPluginExecutionException("Unsupported primary entity.");
            }

            // Create the organization service
            IOrganizationServiceFactory serviceFactory = executionContext.GetExtension<IOrganizationServiceFactory>();
            // The service acts as context.UserId, the user the workflow runs as, which can differ
            // from the InitiatingUserId traced above.
            IOrganizationService service = serviceFactory.CreateOrganizationService(context.UserId);

            try
            {
                // Read primary entity from the post entity image.
                EntityImageCollection postImageCollection = context.PostEntityImages;
                // The post image is looked up under the primary entity's own logical name, so it
                // must be registered as "esrimaps_locator" on the step.
                Entity crmLocator = postImageCollection[context.PrimaryEntityName];
                string primaryEntityName = crmLocator.GetAttributeValue<string>("esrimaps_primaryentitytype");
            }
            catch (FaultException<OrganizationServiceFault> e)
            {
                tracingService.Trace("Exception: {0}", e.ToString());

                // A bare throw keeps the original fault and stack trace after it has been logged.
                throw;
            }

            tracingService.Trace(
                "Exiting BatchGeocodeWorkflow.Execute(), Correlation Id: {0}",
                context.CorrelationId);
        }
    }
}
