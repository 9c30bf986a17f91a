namespace EsriMapsDynamicsCRMPlugins.Tests
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using CrmServerExample;
    using Microsoft.Xrm.Sdk;

    /// <summary>
    /// The CRM server's workflow host, for one step of an activated process: runs a custom workflow
    /// activity on a record with the workflow context, tracing and organization service factory as
    /// its extensions, the step's input values, and returns the activity's output values.
    /// </summary>
    public class WorkflowHost
    {
        private readonly InMemoryCrm crm;

        public WorkflowHost(InMemoryCrm crm)
        {
            this.crm = crm;
        }

        /// <summary>
        /// Runs the activity as a step of the process, on the record entityName/id, as the user the
        /// process runs as; postImage, when given, is the record after the triggering operation.
        /// </summary>
        public IDictionary<string, object> Run(CodeActivity activity, Guid processId, string entityName, Guid id, Guid userId,
            IDictionary<string, object> inputs, Entity postImage = null)
        {
            var activation = crm.Stored("workflow", processId).GetAttributeValue<EntityReference>("activeworkflowid");
            if (activation == null)
            {
                throw new InvalidOperationException("The process is not activated: " + processId);
            }

            var context = new WorkflowContext
            {
                MessageName = "Create",
                StageName = "PostOperation",
                Stage = 40,
                Mode = 1,
                PrimaryEntityName = entityName,
                PrimaryEntityId = id,
                UserId = userId,
                InitiatingUserId = userId,
                OwningExtension = activation
            };
            if (postImage != null)
            {
                context.PostEntityImages[entityName] = postImage;
            }

            var invoker = new WorkflowInvoker(activity);
            invoker.Extensions.Add(context);
            invoker.Extensions.Add(crm.Tracing);
            invoker.Extensions.Add(new InMemoryCrm.ServiceFactory(crm));
            return invoker.Invoke(inputs);
        }
    }
}
