/*
 * Pulls one named value out of a JSON string and passes its text to a subclass, which converts it
 * and sets an output. Execute gets tracing and context, reads the JSON and the property name, and
 * converts the JSON to XML through JsonHelper. It then looks for a matching child element of the
 * root. When nothing matches, GetPropertyValue is not called and the subclass output is left
 * unset.
 */
namespace Esri.Maps.DynamicsCRM.Plugins {
    using System;
    using System.Activities;
    using System.ServiceModel;
    using System.Xml.Linq;
    using Microsoft.Xrm.Sdk;
    using Microsoft.Xrm.Sdk.Workflow;

    public abstract class GetJsonPropertyWorkflow : CodeActivity {
        [Input("Enrichment Results (JSON)")]
        public InArgument<string> InputJson { get; set; }

        [Input("Variable Name")]
        public InArgument<string> JsonProperty { get; set; }

        /// <summary>
        /// Receives the element's text and must convert it and set the subclass's own output
        /// argument.
        /// </summary>
        protected abstract void GetPropertyValue(CodeActivityContext executionContext, string jsonProperty);

        protected override void Execute(CodeActivityContext executionContext) {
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

            tracingService.Trace("{2}.Execute(), Correlation Id: {0}, Initiating User: {1}",
                context.CorrelationId, context.InitiatingUserId, GetType().Name);

            #endregion Setup Retrieval

            try {
                string propertyName = JsonProperty.Get(executionContext);
                string json = InputJson.Get(executionContext);

                tracingService.Trace("{2}.Execute(), Property Name: {0}, Input JSON: {1}.",
                    propertyName, json, GetType().Name);

                // XElement.Parse throws on malformed XML, and the fault-only catch below does not
                // handle that exception.
                var results = XElement.Parse(JsonHelper.ConvertToXML(json));

                var names = propertyName.Split('.');
                // The full name is tried first, and for a dotted name the second segment is tried
                // next. For example "address.city" falls back to Element("city"), and "a.b.c"
                // falls back to "b". Only direct children of the root are searched.
                var result = results.Element(propertyName) ?? (names.Length > 1 ? results.Element(names[1]) : null);

                if (result != null) {
                    // Value is the element's concatenated text content, which is what the subclass
                    // parses.
                    GetPropertyValue(executionContext, result.Value);
                }
            } catch (FaultException<OrganizationServiceFault> ex) {
                tracingService.Trace("Exception: {0}", ex.ToString());
                throw;
            }

            tracingService.Trace("Exiting {1}.Execute(), Correlation Id: {0}", context.CorrelationId, GetType().Name);
        }
    }
}
