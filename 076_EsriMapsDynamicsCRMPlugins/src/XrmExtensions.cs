using System;
using System.Linq;
using System.Xml.XPath;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;
using Microsoft.Xrm.Sdk.Query;
using System.ServiceModel;
using System.ServiceModel.Description;
using Microsoft.Crm.Sdk.Messages;
using Esri.Maps.DynamicsCRM.Plugins.Jazz;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Workflow;
using System.Activities;
using System.Xml.Linq;

namespace Esri.Maps.DynamicsCRM.Plugins
{
    /// <summary>
    /// Extension helpers shared by the plugins for option sets, entity lookups, workflow processes
    /// and portal tokens.
    /// </summary>
    public static class XrmExtensions
    {
        #region OptionSetValue

        /// <summary>
        /// Converts a defined enum value to an OptionSetValue.
        /// </summary>
        /// <param name="enumValue">The enum value to convert to an OptionSetValue.</param>

        public static OptionSetValue ToValue<T>(this T enumValue) where T: struct, IConvertible
        {
            // IsEnumDefined rejects both non-enum types and numeric values with no named member,
            // so a cast such as (State)5 fails here instead of reaching CRM.
            if (!typeof(T).IsEnumDefined(enumValue))
            {
                throw new ArgumentException("Type is not an enum or value isn't defined in the enum");
            }

            // The option set carries the enum's underlying number, e.g.
            // WorkflowOptions.StatusCode.Activated becomes 2.
            return new OptionSetValue(Convert.ToInt32(enumValue));
        }

        #endregion OptionSetValue

        #region Entity

        public static Entity Create(this string logicalName)
        {
            return new Entity(logicalName);
        }

        /// <summary>
        /// Returns Guid.Empty when "owninguser" is absent or is not an EntityReference, so callers
        /// must treat Empty as "no owner".
        /// </summary>
        public static Guid GetOwnerId(this Entity target)
        {
            if (target.Attributes.ContainsKey("owninguser"))
            {
                var user = target.Attributes["owninguser"] as EntityReference;
                if (user != null)
                {
                    return user.Id;
                }
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Gets the entity by ID (as a GUID in the form of a string).
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="strId">
        /// The (string) ID.
        /// </param>
        /// <param name="entityLogicalName">
        /// Name of the entity.
        /// </param>
        /// <param name="fields">
        /// The fields.
        /// </param>
        /// <returns>
        /// Entity.
        /// </returns>
        public static Entity GetEntity(this IOrganizationService service, string strId, string entityLogicalName, params string[] fields)
        {
            Guid id = Guid.Empty;
            // A string that is not a GUID returns null without calling the service; a valid GUID
            // of a missing record still goes to Retrieve.
            if (Guid.TryParse(strId, out id))
            {
                // An empty fields array gives a ColumnSet with no columns, so only the id comes
                // back.
                return service.Retrieve(entityLogicalName, id, new ColumnSet(fields));
            }

            return null;
        }

        /// <summary>
        /// Gets the entity by ID (as a GUID).
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="id">
        /// The (GUID) ID.
        /// </param>
        /// <param name="entityLogicalName">
        /// Name of the entity.
        /// </param>
        /// <param name="fields">
        /// The fields.
        /// </param>
        /// <returns>
        /// Entity.
        /// </returns>
        public static Entity GetEntity(this IOrganizationService service, Guid id, string entityLogicalName, params string[] fields)
        {
            return service.Retrieve(entityLogicalName, id, new ColumnSet(fields));
        }

        public static Entity ToEntity(this EntityReference e, IOrganizationService service, params string[] fields)
        {
            return GetEntity(service, e.Id, e.LogicalName, fields);
        }

        /// <summary>
        /// Given a process ID, returns the Dynamics entity associated with that process.
        /// </summary>
        /// <param name="processId">
        /// The process ID
        /// </param>
        /// <param name="executionContext">
        /// The execution Context.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <param name="fields">
        /// The fields.
        /// </param>
        /// <returns>
        /// </returns>
        public static Entity FindLocator(this Guid processId, CodeActivityContext executionContext, IWorkflowContext context, params string[] fields)
        {
            var serviceFactory = executionContext.GetExtension<IOrganizationServiceFactory>();
            
            // The service runs as the workflow's calling user, so the locator lookup is subject to
            // that user's access rights.
            var service = serviceFactory.CreateOrganizationService(context.UserId);
            return FindLocator(processId, service, fields);
        }

        /// <summary>
        /// Given a process ID, returns the Dynamics entity associated with that process.
        /// </summary>
        /// <param name="processId">
        /// The process id.
        /// </param>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="fields">
        /// The fields.
        /// </param>
        /// <returns>
        /// </returns>
        public static Entity FindLocator(this Guid processId, IOrganizationService service, params string[] fields)
        {
            var q = new QueryByAttribute(EntityName.Locator);
            // The process id is matched as its string form, because the locator stores it as text.
            q.AddAttributeValue(LocatorAttributes.ProcessId, processId.ToString());
            // Only the first matching locator is returned; the query gives no order, so duplicates
            // for one process return an arbitrary one.
            q.TopCount = 1;

            q.ColumnSet = new ColumnSet();
            // With no field names given, all columns are read, unlike GetEntity, which then reads
            // none.
            if (fields == null || !fields.Any())
            {
                q.ColumnSet.AllColumns = true;
            }
            else
            {
                q.ColumnSet.AddColumns(fields);
            }

            var c = service.RetrieveMultiple(q);

            if (c != null && c.Entities != null)
            {
                return service.RetrieveMultiple(q).Entities.FirstOrDefault();
            }

            return null;
        }

        #endregion Entity

        #region Workflow

        /// <summary>
        /// Creates the geocode workflow.
        /// </summary>
        /// <param name="primaryEntity">
        /// The primary entity.
        /// </param>
        /// <param name="workflowName">
        /// Name of the workflow.
        /// </param>
        /// <param name="workflowDescription">
        /// The workflow description.
        /// </param>
        /// <param name="addressFields">
        /// The address fields.
        /// </param>
        /// <param name="shapeOutputFields">
        /// The shape output fields.
        /// </param>
        /// <param name="enrichOutputFields">
        /// The enrich output fields (optional).
        /// </param>
        /// <returns>
        /// Entity representing the workflow.
        /// </returns>
        public static Entity CreateGeocodeWorkflow(
            this string primaryEntity, 
            string workflowName, 
            string workflowDescription, 
            string[] addressFields,
            LookupField[] shapeOutputFields,
            LookupField[] enrichOutputFields = null)
        {
            var workflow = EntityName.Workflow.Create();

            // A create/update-triggered background workflow, not one started by hand.
            workflow.Attributes[WorkflowAttributes.OnDemand] = false;
            workflow.Attributes[WorkflowAttributes.Type] = WorkflowOptions.Type.Definition.ToValue();
            workflow.Attributes[WorkflowAttributes.Category] = WorkflowOptions.Category.Workflow.ToValue();

            workflow.Attributes[WorkflowAttributes.PrimaryEntity] = primaryEntity;

            workflow.Attributes[WorkflowAttributes.Name] = workflowName;
            workflow.Attributes[WorkflowAttributes.Description] = workflowDescription;

            workflow.Attributes[WorkflowAttributes.TriggerOnCreate] = true;

            // The workflow reruns when any listed address field changes, e.g.
            // "address1_line1,address1_city".
            workflow.Attributes[WorkflowAttributes.TriggerOnUpdateAttributeList] = string.Join(",", addressFields);

            // The field mapped to "Y" and the one mapped to "X" are passed as the two shape
            // outputs; either is null when no field has that mapping.
            var geocodedFieldName = shapeOutputFields.Where(f => f.MappedTo == "Y").Select(f => f.Name).FirstOrDefault();
            var lonFieldName = shapeOutputFields.Where(f => f.MappedTo == "X").Select(f => f.Name).FirstOrDefault();

            var xamlWorkflow = XamlWorkflowHelper.CreateWorkflowXaml(primaryEntity, geocodedFieldName, lonFieldName, addressFields, enrichOutputFields);

            string updatedXaml = xamlWorkflow.ToString();
            workflow.Attributes[WorkflowAttributes.Xaml] = updatedXaml;

            return workflow;
        }

        /// <summary>
        /// Activates the process.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="id">
        /// The id.
        /// </param>
        public static void ActivateProcess(this IOrganizationService service, Guid id)
        {
            // State and status must be set together as a valid pair; Activated state 1 goes with
            // status 2.
            SetStateRequest stateRequest = new SetStateRequest();
            stateRequest.EntityMoniker = new EntityReference(EntityName.Workflow, id);
            stateRequest.State = WorkflowOptions.State.Activated.ToValue();
            stateRequest.Status = WorkflowOptions.StatusCode.Activated.ToValue();
            service.Execute(stateRequest);
        }

        /// <summary>
        /// Deactivates the process.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="id">
        /// The id.
        /// </param>
        public static void DeactivateProcess(this IOrganizationService service, Guid id, bool delete = false)
        {
            SetStateRequest stateRequest = new SetStateRequest();
            stateRequest.EntityMoniker = new EntityReference(EntityName.Workflow, id);
            // Draft state 0 with status 1.
            stateRequest.State = WorkflowOptions.State.Draft.ToValue();
            stateRequest.Status = WorkflowOptions.StatusCode.Draft.ToValue();
            service.Execute(stateRequest);
            // The process is moved to draft first because an activated process cannot be deleted.
            if (delete)
            {
                service.Delete(EntityName.Workflow, id);
            }
        }

        #endregion Workflow

        #region Token

        /// <summary>
        /// Gets a token by scanning for portal connections (or system users
        /// who have token information).
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="onComplete">
        /// The OnComplete.
        /// </param>
        /// <param name="initUserGuid">
        /// Id of the init user.
        /// </param>
        /// <param name="tokenSources">
        /// The token sources.
        /// </param>
        public static void GetToken(this IOrganizationService service, Action<SignIn> onComplete, Guid initUserGuid, params EntityReference[] tokenSources)
        {
            // Each token source is tried in order; a CRM fault on one moves on to the rest of the
            // list.
            try
            {
                AGOLExtensions.GetToken(service, tokenSources.FirstOrDefault(), initUserGuid, onComplete);
            }
            catch (FaultException<OrganizationServiceFault>)
            {
                // The first source is dropped and the call repeats with the remaining ones.
                service.GetToken(onComplete, initUserGuid, tokenSources.Skip(1).ToArray());
            }
        }

        #endregion Token
    }
}
