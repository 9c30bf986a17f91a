/*
 * Registers a post-operation handler for the creation of esrimaps_locator records, which activates
 * the process named by the new record's esrimaps_processid.
 */
namespace Esri.Maps.DynamicsCRM.Plugins
{
    using Microsoft.Xrm.Sdk;
    using Plugin;
    using System;
    using System.Activities;

    public class PostLocationProviderCreateAsync : LocalizablePlugin
    {
        private readonly string postImageAlias = "PostImage";
        
        public PostLocationProviderCreateAsync() : base(typeof(PostLocationProviderCreateAsync))
        {
            RegisteredEvents.Add(new Tuple<int, string, string, Action<LocalPluginContext>>(
                (int)PostStage.Operation,
                "Create",
                "esrimaps_locator",
                new Action<LocalPluginContext>(ExecutePostLocationProviderCreateAsync)));
        }

        protected void ExecutePostLocationProviderCreateAsync(LocalPluginContext localContext)
        {
            if (localContext == null)
            {
                throw new ArgumentNullException("localContext");
            }
            IPluginExecutionContext context = localContext.PluginExecutionContext;
            // The post image must be registered under the PostImage alias; without it, or when
            // esrimaps_processid is empty or not a GUID, the handler does nothing and raises no
            // error.
            if (context.PostEntityImages != null && context.PostEntityImages.Contains(this.postImageAlias))
            {
                Entity postImage = context.PostEntityImages[this.postImageAlias];
                Guid workflowId;
                if (Guid.TryParse(postImage.GetAttributeValue<string>("esrimaps_processid"), out workflowId))
                    localContext.OrganizationService.ActivateProcess(workflowId);
            }
        }
    }
}
