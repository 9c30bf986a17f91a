namespace EsriMapsDynamicsCRMPlugins.Tests
{
    using CrmServerExample;
    using Microsoft.Xrm.Sdk;
    using Microsoft.Xrm.Sdk.Workflow;

    /// <summary>
    /// The execution context the CRM server's workflow host hands a custom workflow activity: the
    /// plug-in context's record, users and images, with the workflow's stage, category and mode.
    /// </summary>
    public class WorkflowContext : PluginExecutionContext, IWorkflowContext
    {
        public string StageName { get; set; }
        public int WorkflowCategory { get; set; }
        public int WorkflowMode { get; set; }

        IWorkflowContext IWorkflowContext.ParentContext
        {
            get { return null; }
        }
    }
}
