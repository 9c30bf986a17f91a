/*
 * Routes each call from the server to one handler. Execute wraps the service provider in a
 * LocalPluginContext, then picks the first RegisteredEvents entry whose stage and message equal
 * the context's and whose entity name is empty or equal to the primary entity, and invokes it with
 * that context. Entries have to be in the list before the server calls Execute, because Execute is
 * where the list is read. Every call is traced on entry and exit, and organization service faults
 * are traced and rethrown.
 */
namespace Esri.Maps.DynamicsCRM.Plugins.Plugin
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.ServiceModel;
    using Microsoft.Xrm.Sdk;

    /// <summary>
    /// Base of the plug-ins: a derived class registers (stage, message, entity, handler) tuples in
    /// RegisteredEvents from its constructor, and Execute runs the handler matching the context
    /// the server passes in.
    /// </summary>
    public class Plugin : IPlugin
    {
        /// <summary>
        /// Services of one Execute call, read from the service provider the server passes in.
        /// </summary>
        protected class LocalPluginContext
        {
            internal IServiceProvider ServiceProvider { get; private set; }

            internal IOrganizationService OrganizationService { get; private set; }

            internal IPluginExecutionContext PluginExecutionContext { get; private set; }

            internal ITracingService TracingService { get; private set; }

            internal LocalPluginContext(IServiceProvider serviceProvider)
            {
                if (serviceProvider == null)
                {
                    throw new ArgumentNullException("serviceProvider");
                }

                ServiceProvider = serviceProvider;
                // GetService casts may yield null services; Trace checks for null before writing,
                // so a missing tracing service only silences tracing.
                PluginExecutionContext = (IPluginExecutionContext)serviceProvider.GetService(typeof(IPluginExecutionContext));
                TracingService = (ITracingService)serviceProvider.GetService(typeof(ITracingService));

                // The default service acts as the user the step runs as.
                var factory = (IOrganizationServiceFactory)serviceProvider.GetService(typeof(IOrganizationServiceFactory));
                OrganizationService = factory.CreateOrganizationService(PluginExecutionContext.UserId);
            }

            /// <summary>
            /// Formats the caller's message first, then wraps it: Trace("Entered {0}.Execute()",
            /// "X") writes "Entered X.Execute(), Correlation Id: …, Initiating User: …".
            /// </summary>
            internal void Trace(string format, params object[] args)
            {
                if (TracingService != null && PluginExecutionContext != null)
                {
                    TracingService.Trace("{0}, Correlation Id: {1}, Initiating User: {2}",
                        string.Format(format, args),
                        PluginExecutionContext.CorrelationId,
                        PluginExecutionContext.InitiatingUserId);
                }
            }
        }

        /// <summary>
        /// Created lazily by the getter below, so a derived constructor can add entries without
        /// initializing anything.
        /// </summary>
        private Collection<Tuple<int, string, string, Action<LocalPluginContext>>> registeredEvents;

        /// <summary>
        /// Stage, message name, primary entity name (empty for any entity) and handler.
        /// </summary>
        protected Collection<Tuple<int, string, string, Action<LocalPluginContext>>> RegisteredEvents
        {
            get
            {
                if (registeredEvents == null)
                {
                    registeredEvents = new Collection<Tuple<int, string, string, Action<LocalPluginContext>>>();
                }

                return registeredEvents;
            }
        }

        protected string ChildClassName { get; private set; }

        internal Plugin(Type childClassName)
        {
            // The full type name is kept only to label trace lines.
            ChildClassName = childClassName.ToString();
        }

        public void Execute(IServiceProvider serviceProvider)
        {
            if (serviceProvider == null)
            {
                throw new ArgumentNullException("serviceProvider");
            }

            var localContext = new LocalPluginContext(serviceProvider);
            var context = localContext.PluginExecutionContext;

            localContext.Trace("Entered {0}.Execute()", ChildClassName);

            try
            {
                // FirstOrDefault means that only the earliest added match runs. An entry with an
                // empty entity name matches every entity, so if it is added before an
                // entity-specific one for the same stage and message, it wins.
                var handler = RegisteredEvents
                    .Where(e => e.Item1 == context.Stage
                        && e.Item2 == context.MessageName
                        && (string.IsNullOrEmpty(e.Item3) || e.Item3 == context.PrimaryEntityName))
                    .Select(e => e.Item4)
                    .FirstOrDefault();

                // With no match, nothing runs, and only the entry and exit lines are traced.
                if (handler != null)
                {
                    localContext.Trace("{0} is firing for Entity: {1}, Message: {2}", ChildClassName, context.PrimaryEntityName, context.MessageName);
                    handler.Invoke(localContext);
                }
            }
            catch (FaultException<OrganizationServiceFault> e)
            {
                localContext.Trace("Exception: {0}", e.ToString());
                // A bare throw keeps the original stack trace. Other exception types are not
                // logged here; they still get the exit line.
                throw;
            }
            finally
            {
                // The finally block writes the exit line on success and on any exception.
                localContext.Trace("Exiting {0}.Execute()", ChildClassName);
            }
        }
    }
}
