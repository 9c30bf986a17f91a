/*
 * Holds the data of one pipeline step as plain settable properties. Run makes a new instance for
 * each step and sets stage, message, entity, id and users; everything else keeps the defaults set
 * here.
 */
namespace CrmServerExample
{
    using System;
    using Microsoft.Xrm.Sdk;

    /// <summary>
    /// The execution context the CRM server hands a plug-in: message, stage, entity, users,
    /// parameters and images of one pipeline step.
    /// </summary>
    public class PluginExecutionContext : IPluginExecutionContext
    {
        public PluginExecutionContext()
        {
            InputParameters = new ParameterCollection();
            OutputParameters = new ParameterCollection();
            SharedVariables = new ParameterCollection();
            PreEntityImages = new EntityImageCollection();
            PostEntityImages = new EntityImageCollection();
            // New per instance, so two steps of one call, or a call and the calls its plug-ins
            // make, do not share correlation, request or operation ids.
            CorrelationId = Guid.NewGuid();
            RequestId = Guid.NewGuid();
            OperationId = Guid.NewGuid();
            OperationCreatedOn = DateTime.UtcNow;
            // Also new per instance, so even steps of the same call see different organization
            // ids.
            OrganizationId = Guid.NewGuid();
            OrganizationName = "InMemory";
            // Always 1: a plug-in's nested calls are not counted here.
            Depth = 1;
        }

        /// <summary>
        /// Mode, IsolationMode, BusinessUnitId, ParentContext and OwningExtension are never set by
        /// Run, so they stay at their defaults.
        /// </summary>
        public int Stage { get; set; }
        public IPluginExecutionContext ParentContext { get; set; }
        public int Mode { get; set; }
        public int IsolationMode { get; set; }
        public int Depth { get; set; }
        public string MessageName { get; set; }
        public string PrimaryEntityName { get; set; }
        public Guid? RequestId { get; set; }
        public string SecondaryEntityName { get; set; }
        public ParameterCollection InputParameters { get; set; }
        public ParameterCollection OutputParameters { get; set; }
        public ParameterCollection SharedVariables { get; set; }
        public Guid UserId { get; set; }
        public Guid InitiatingUserId { get; set; }
        public Guid BusinessUnitId { get; set; }
        public Guid OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public Guid PrimaryEntityId { get; set; }
        public EntityImageCollection PreEntityImages { get; set; }
        public EntityImageCollection PostEntityImages { get; set; }
        public EntityReference OwningExtension { get; set; }
        public Guid CorrelationId { get; set; }
        public bool IsExecutingOffline { get; set; }
        public bool IsOfflinePlayback { get; set; }
        public bool IsInTransaction { get; set; }
        public Guid OperationId { get; set; }
        public DateTime OperationCreatedOn { get; set; }
    }
}
