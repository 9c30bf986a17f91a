/*
 * Cleans up after an esrimaps_locator record is deleted. It reads the linked portal connection and
 * process ids from the pre-delete image, then deletes the connection and deactivates the process
 * through an organization service for the initiating user. Each id is handled on its own, so an id
 * that is missing or not a GUID only skips its own step.
 */
namespace Esri.Maps.DynamicsCRM.Plugins
{
    using Microsoft.Xrm.Sdk;
    using Plugin;
    using System;
    using System.Activities;
    public class PostLocationProviderDeleteAsync : LocalizablePlugin
    {
        /// <summary>
        /// Must match the alias of the pre-entity image registered for the Delete step.
        /// </summary>
        private readonly string preImageAlias = "PreImage";
        public PostLocationProviderDeleteAsync() : base(typeof(PostLocationProviderDeleteAsync))
        {
            // Only async plugin!!!
            RegisteredEvents.Add(new Tuple<int, string, string, Action<LocalPluginContext>>(
                (int)PostStage.Operation,
                "Delete",
                "esrimaps_locator",
                new Action<LocalPluginContext>(ExecutePostLocationProviderDeleteAsync)));
        }

        protected void ExecutePostLocationProviderDeleteAsync(LocalPluginContext localContext)
        {
            if (localContext == null)
            {
                throw new ArgumentNullException("localContext");
            }
            IPluginExecutionContext context = localContext.PluginExecutionContext;
            // The record no longer exists after deletion, so the linked ids come only from the
            // PreImage image; without it, or if the image is of another entity, nothing is cleaned
            // up.
            Entity preImageEntity = (context.PreEntityImages != null && context.PreEntityImages.Contains(this.preImageAlias)) ? context.PreEntityImages[this.preImageAlias] : null;
            if (preImageEntity != null && preImageEntity.LogicalName == "esrimaps_locator")
            {
                string associatedWorkflowId = preImageEntity.GetAttributeValue<string>("esrimaps_processid");
                string associatedPortalConnectionId = preImageEntity.GetAttributeValue<string>("esrimaps_connectionid");
                localContext.TracingService.Trace("Associated entities to be deleted {0}, {1}", associatedWorkflowId, associatedPortalConnectionId);
                localContext.TracingService.Trace("Obtaining organization service for {0}", context.InitiatingUserId);
                // Both the delete and the deactivation below go through this initiating-user
                // service rather than the plugin's own OrganizationService.
                IOrganizationService service = GetOrganizationServiceByUser(localContext, context.InitiatingUserId);
                localContext.TracingService.Trace("Obtained initiating user organization service {0}", service != null);
                Guid workflowId;
                Guid connectionId;

                // To ensure we have the rights to delete the workflow and the
                // associated portal connection, we use the organization service of the initiating user.
                if (Guid.TryParse(associatedPortalConnectionId, out connectionId))
                {
                    localContext.TracingService.Trace("Delete associated portal connection Id: {0}", connectionId);
                    service.Delete("esrimaps_portalconnection", connectionId);
                }

                // The process step runs after the connection delete, so if that delete throws, the
                // process is not deactivated.
                if (Guid.TryParse(associatedWorkflowId, out workflowId))
                {
                    localContext.TracingService.Trace("Deactivate and delete associated workflow Id: {0}", workflowId);
                    service.DeactivateProcess(workflowId, true);
                }
            }
        }
    }
}
