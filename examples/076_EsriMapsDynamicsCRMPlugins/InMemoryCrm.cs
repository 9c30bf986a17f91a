/*
 * Keeps one organization's records in memory and serves organization service calls against them,
 * running the registered plug-in steps before (stage 20) and after (stage 40) each store change
 * the way the server's pipeline does. Records live in one dictionary per entity name, keyed by id.
 * Each Service acts for one user: Create, Update and Delete run the pre steps, change the store,
 * then run the post steps. Run builds a fresh context and service provider for every matching
 * step, and its factory hands plug-ins services on this same instance, so their own calls run the
 * pipeline again. Clones keep callers and plug-ins from holding the stored instances, except where
 * a method hands back the live record.
 */
namespace CrmServerExample
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using Microsoft.Crm.Sdk.Messages;
    using Microsoft.Xrm.Sdk;
    using Microsoft.Xrm.Sdk.Query;

    /// <summary>
    /// The CRM server's part, in memory: the records of one organization, the plug-in steps
    /// registered on it and the event pipeline that runs them (pre-operation stage 20, post-operation
    /// stage 40) around each organization service call.
    /// </summary>
    public class InMemoryCrm
    {
        /// <summary>
        /// One registration. It matches a call only when message, entity name and stage are all
        /// equal as ordinal strings and ints; a null PreImage or PostImage alias means the step
        /// gets no such image.
        /// </summary>
        private class Step
        {
            public IPlugin Plugin;
            public string Message;
            public string EntityName;
            public int Stage;
            public string PreImage;
            public string PostImage;
        }

        /// <summary>
        /// Outer key is the entity logical name, inner key the record id; inner tables are created
        /// on first use by Table.
        /// </summary>
        private readonly Dictionary<string, Dictionary<Guid, Entity>> tables = new Dictionary<string, Dictionary<Guid, Entity>>();
        /// <summary>
        /// Steps run in the order they were registered.
        /// </summary>
        private readonly List<Step> steps = new List<Step>();

        /// <summary>
        /// Shared by every step run on this instance, so its lines collect the trace of all calls
        /// in order.
        /// </summary>
        public TracingService Tracing { get; private set; }

        /// <summary>Requests passed to Execute, in order.</summary>
        public List<OrganizationRequest> Executed { get; private set; }

        public InMemoryCrm()
        {
            Tracing = new TracingService();
            Executed = new List<OrganizationRequest>();
        }

        /// <summary>
        /// Registers a plug-in step, with the aliases of the pre/post entity images it asks for.
        /// </summary>
        public void Register(IPlugin plugin, string message, string entityName, int stage, string preImage = null, string postImage = null)
        {
            // Duplicates are not checked: registering the same plug-in twice for one message,
            // entity and stage runs it twice.
            steps.Add(new Step { Plugin = plugin, Message = message, EntityName = entityName, Stage = stage, PreImage = preImage, PostImage = postImage });
        }

        /// <summary>An organization service acting as the given user.</summary>
        public IOrganizationService ServiceFor(Guid userId)
        {
            // A new service per call; userId becomes the owninguser of created records and the
            // UserId of every context these calls build.
            return new Service(this, userId);
        }

        /// <summary>The stored record, read past the pipeline; null when there is none.</summary>
        public Entity Stored(string entityName, Guid id)
        {
            Entity entity;
            // The caller gets a copy, so changing it leaves the store as it is.
            return Table(entityName).TryGetValue(id, out entity) ? Clone(entity) : null;
        }

        public IEnumerable<Entity> StoredAll(string entityName)
        {
            // ToArray takes a snapshot of copies, so later store changes do not show in the
            // result.
            return Table(entityName).Values.Select(Clone).ToArray();
        }

        /// <summary>
        /// Reading an unknown entity name never throws; it leaves an empty table behind.
        /// </summary>
        private Dictionary<Guid, Entity> Table(string entityName)
        {
            Dictionary<Guid, Entity> table;
            if (!tables.TryGetValue(entityName, out table))
            {
                table = new Dictionary<Guid, Entity>();
                tables[entityName] = table;
            }

            return table;
        }

        /// <summary>
        /// Shallow: attribute values are copied by reference, so a mutable value such as an
        /// EntityReference is the same object in source and copy.
        /// </summary>
        private static Entity Clone(Entity source)
        {
            var copy = new Entity(source.LogicalName, source.Id);
            foreach (var attribute in source.Attributes)
            {
                copy.Attributes[attribute.Key] = attribute.Value;
            }

            return copy;
        }

        /// <summary>
        /// A null column set or AllColumns gives a full copy; otherwise only the listed columns the
        /// record has are copied and the rest are skipped. Example: columns "a" and "x" on a record
        /// with "a" and "b" give a copy holding only "a".
        /// </summary>
        private static Entity Project(Entity stored, ColumnSet columns)
        {
            if (columns == null || columns.AllColumns)
            {
                return Clone(stored);
            }

            var copy = new Entity(stored.LogicalName, stored.Id);
            foreach (var column in columns.Columns.Where(stored.Attributes.ContainsKey))
            {
                copy.Attributes[column] = stored.Attributes[column];
            }

            return copy;
        }

        /// <summary>
        /// Returns the live stored instance, not a copy, so callers that write to it change the
        /// store directly.
        /// </summary>
        private Entity Existing(string entityName, Guid id)
        {
            Entity entity;
            if (!Table(entityName).TryGetValue(id, out entity))
            {
                var message = string.Format("{0} With Id = {1} Does Not Exist", entityName, id);
                throw new FaultException<OrganizationServiceFault>(new OrganizationServiceFault { Message = message }, new FaultReason(message));
            }

            return entity;
        }

        /// <summary>
        /// Runs the steps registered for message, entity and stage with a context the way the
        /// server builds it.
        /// </summary>
        private void Run(Guid userId, string message, string entityName, Guid id, int stage, Action<PluginExecutionContext> fill, Entity preImage = null, Entity postImage = null)
        {
            // ToArray fixes the list of matching steps before any runs, so a step added during the
            // run does not join it.
            foreach (var step in steps.Where(s => s.Message == message && s.EntityName == entityName && s.Stage == stage).ToArray())
            {
                // Each step gets its own context, so SharedVariables are not carried from one step
                // to the next, and Depth stays 1 even for calls made by a plug-in.
                var context = new PluginExecutionContext
                {
                    Stage = stage,
                    MessageName = message,
                    PrimaryEntityName = entityName,
                    PrimaryEntityId = id,
                    UserId = userId,
                    InitiatingUserId = userId
                };
                // fill adds the message's parameters after the common fields; the Target it sets
                // is one object passed to every step of the stage, so a pre-stage step's edits
                // reach the store.
                fill(context);
                // An image is added only when the step asked for it and the operation supplied
                // one, and each step gets its own copy under its alias.
                if (step.PreImage != null && preImage != null)
                {
                    context.PreEntityImages[step.PreImage] = Clone(preImage);
                }

                if (step.PostImage != null && postImage != null)
                {
                    context.PostEntityImages[step.PostImage] = Clone(postImage);
                }

                var provider = new ServiceProvider();
                provider.Add(typeof(IPluginExecutionContext), context);
                provider.Add(typeof(ITracingService), Tracing);
                // Services made by this factory run the pipeline again on the same store, so a
                // plug-in's Create or Delete triggers the steps registered for that message.
                provider.Add(typeof(IOrganizationServiceFactory), new ServiceFactory(this));
                step.Plugin.Execute(provider);
            }
        }

        /// <summary>
        /// Activating a process definition adds its activation record (type 2, parentworkflowid:
        /// the definition), which running workflows name as their owning extension, and points the
        /// definition's activeworkflowid at it; deactivating removes it again.
        /// </summary>
        private void SetActivation(Entity definition, bool activated)
        {
            // The old activation record is removed first, so activating twice leaves one
            // activation record, not two.
            var current = definition.GetAttributeValue<EntityReference>("activeworkflowid");
            if (current != null)
            {
                Table("workflow").Remove(current.Id);
                definition.Attributes.Remove("activeworkflowid");
            }

            if (activated)
            {
                // The copy carries all of the definition's attributes, including state and status;
                // its own id then replaces any workflowid it inherited.
                var activation = Clone(definition);
                activation.Id = Guid.NewGuid();
                activation["workflowid"] = activation.Id;
                activation["type"] = new OptionSetValue(2);
                activation["parentworkflowid"] = definition.ToEntityReference();
                Table("workflow")[activation.Id] = activation;
                // definition is the live stored record, so this reference is stored at once.
                definition["activeworkflowid"] = activation.ToEntityReference();
            }
        }

        internal class ServiceFactory : IOrganizationServiceFactory
        {
            private readonly InMemoryCrm crm;

            public ServiceFactory(InMemoryCrm crm)
            {
                this.crm = crm;
            }

            public IOrganizationService CreateOrganizationService(Guid? userId)
            {
                // A null user id becomes Guid.Empty, which is then the owner and user of
                // everything done through that service.
                return crm.ServiceFor(userId ?? Guid.Empty);
            }
        }

        private class Service : IOrganizationService
        {
            private readonly InMemoryCrm crm;
            private readonly Guid userId;

            public Service(InMemoryCrm crm, Guid userId)
            {
                this.crm = crm;
                this.userId = userId;
            }

            public Guid Create(Entity entity)
            {
                // Works on a copy, so the caller's entity never gets the generated id or the added
                // attributes.
                var target = Clone(entity);
                if (target.Id == Guid.Empty)
                {
                    target.Id = Guid.NewGuid();
                }

                // Pre steps see target before anything is stored; whatever they change in it is
                // copied into the stored record just below.
                crm.Run(userId, "Create", target.LogicalName, target.Id, 20, c => c.InputParameters["Target"] = target);

                var stored = Clone(target);
                // The primary key attribute is the logical name plus "id", e.g. esrimaps_locator
                // gives esrimaps_locatorid.
                stored[target.LogicalName + "id"] = target.Id;
                // The owner is always the calling user, overwriting any owninguser the caller set.
                stored["owninguser"] = new EntityReference("systemuser", userId);
                // statecode defaults to 0 unless the caller or a pre step set it.
                if (!stored.Contains("statecode"))
                {
                    stored["statecode"] = new OptionSetValue(0);
                }

                // An existing record with the same id is replaced without error.
                crm.Table(target.LogicalName)[target.Id] = stored;

                // Post steps get the same target, the new id as output, and a copy of the stored
                // record as post image.
                crm.Run(userId, "Create", target.LogicalName, target.Id, 40, c =>
                {
                    c.InputParameters["Target"] = target;
                    c.OutputParameters["id"] = target.Id;
                }, postImage: stored);
                return target.Id;
            }

            public Entity Retrieve(string entityName, Guid id, ColumnSet columnSet)
            {
                // A missing record throws here, before any step runs.
                var result = Project(crm.Existing(entityName, id), columnSet);
                ParameterCollection output = null;
                crm.Run(userId, "Retrieve", entityName, id, 40, c =>
                {
                    c.InputParameters["Target"] = new EntityReference(entityName, id);
                    c.InputParameters["ColumnSet"] = columnSet;
                    c.OutputParameters["BusinessEntity"] = result;
                    output = c.OutputParameters;
                });
                // Returns the BusinessEntity of the last step's context, so a step that replaces
                // it changes what the caller gets; with no steps, output stays null and the
                // projection is returned.
                return output != null ? (Entity)output["BusinessEntity"] : result;
            }

            public EntityCollection RetrieveMultiple(QueryBase query)
            {
                // Only QueryByAttribute is served; any other query type throws.
                var byAttribute = query as QueryByAttribute;
                if (byAttribute == null)
                {
                    throw new NotSupportedException("Only QueryByAttribute is served here.");
                }

                // Attribute i is paired with Values[i]; a record matches only when it holds every
                // attribute and object.Equals holds, so a string "1" does not match an int 1. With
                // no attributes, every record matches.
                var matches = crm.Table(byAttribute.EntityName).Values
                    .Where(e => byAttribute.Attributes.Select((a, i) => e.Contains(a) && Equals(e[a], byAttribute.Values[i])).All(m => m));
                if (byAttribute.TopCount.HasValue)
                {
                    // TopCount is applied after filtering, in the table's enumeration order.
                    matches = matches.Take(byAttribute.TopCount.Value);
                }

                // Holds projected copies; the post step gets this same collection, so its in-place
                // changes show in the result.
                var collection = new EntityCollection(matches.Select(e => Project(e, byAttribute.ColumnSet)).ToList()) { EntityName = byAttribute.EntityName };
                crm.Run(userId, "RetrieveMultiple", byAttribute.EntityName, Guid.Empty, 40, c =>
                {
                    c.InputParameters["Query"] = query;
                    c.OutputParameters["BusinessEntityCollection"] = collection;
                });
                return collection;
            }

            public void Update(Entity entity)
            {
                // Throws for a missing record before any step runs.
                var stored = crm.Existing(entity.LogicalName, entity.Id);
                // Taken before any change, so pre and post steps both see the values as they were.
                var preImage = Clone(stored);
                var target = Clone(entity);
                crm.Run(userId, "Update", target.LogicalName, target.Id, 20, c => c.InputParameters["Target"] = target, preImage: preImage);
                // Only attributes present in the target are written; others keep their values, and
                // a null value is stored as null rather than removed.
                foreach (var attribute in target.Attributes)
                {
                    stored[attribute.Key] = attribute.Value;
                }

                // The post image is the live record after the merge; Run hands each step a copy of
                // it.
                crm.Run(userId, "Update", target.LogicalName, target.Id, 40, c => c.InputParameters["Target"] = target, preImage: preImage, postImage: stored);
            }

            public void Delete(string entityName, Guid id)
            {
                var preImage = Clone(crm.Existing(entityName, id));
                // If a pre step throws, the record is not removed.
                crm.Run(userId, "Delete", entityName, id, 20, c => c.InputParameters["Target"] = new EntityReference(entityName, id), preImage: preImage);
                crm.Table(entityName).Remove(id);
                // The record is already gone, so post steps get only the pre image.
                crm.Run(userId, "Delete", entityName, id, 40, c => c.InputParameters["Target"] = new EntityReference(entityName, id), preImage: preImage);
            }

            public OrganizationResponse Execute(OrganizationRequest request)
            {
                // Only SetStateRequest is served, and no plug-in steps run for it.
                var setState = request as SetStateRequest;
                if (setState == null)
                {
                    throw new NotSupportedException(request.RequestName + " is not served here.");
                }

                var stored = crm.Existing(setState.EntityMoniker.LogicalName, setState.EntityMoniker.Id);
                stored["statecode"] = setState.State;
                stored["statuscode"] = setState.Status;
                if (stored.LogicalName == "workflow")
                {
                    // State 1 activates a workflow; any other state removes its activation record.
                    crm.SetActivation(stored, setState.State.Value == 1);
                }

                // Only requests that completed are recorded.
                crm.Executed.Add(request);
                return new SetStateResponse();
            }

            public void Associate(string entityName, Guid entityId, Relationship relationship, EntityReferenceCollection relatedEntities)
            {
                throw new NotSupportedException();
            }

            public void Disassociate(string entityName, Guid entityId, Relationship relationship, EntityReferenceCollection relatedEntities)
            {
                throw new NotSupportedException();
            }
        }
    }
}
