/*
 * Runs before a locator record is created and builds the geocode workflow process the locator
 * relies on. It reads the locator's entity type, shape outputs, generate-features JSON, enrich
 * outputs, name, description and connection id. It checks that the portal connection exists, then
 * creates the process through CreateWorkflow. The new process id is written into the target's
 * process id field, so it is saved with the locator in the same create.
 */
namespace Esri.Maps.DynamicsCRM.Plugins {
    using System;
    using System.Linq;
    using CrmSchema;
    using Jazz;
    using Microsoft.Xrm.Sdk;

    public class PreLocationProviderCreate : LocalizablePlugin {
        public PreLocationProviderCreate()
            : base(typeof(PreLocationProviderCreate)) {
            RegisteredEvents.Add(new Tuple<int, string, string, Action<LocalPluginContext>>(20, "Create", esrimaps_locator.EntityLogicalName, ExecutePreLocationProviderCreate));
        }

        protected void ExecutePreLocationProviderCreate(LocalPluginContext localContext) {
            if (localContext == null) {
                throw new ArgumentNullException("localContext");
            }

            var context = localContext.PluginExecutionContext;

            if (context.InputParameters.Contains("Target") && context.InputParameters["Target"] is Entity) {
                var target = (Entity)context.InputParameters["Target"];

                // A second check on the target's logical name, beyond the registration filter, so
                // that only locator entities are handled.
                if (target.LogicalName == esrimaps_locator.EntityLogicalName) {
                    var service = localContext.OrganizationService;

                    var etc = target.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_primaryentitytype);

                    var generateFeatures = target.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_generatefeatures);
                    var findLocationParams = target.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_publishparameters);
                    var enrichParams = target.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_enrichparameters);
                    var enrichUrl = target.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_enrichurl);
                    var shapeOutputs = target.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_shapeoutputs);
                    var enrichOutputs = target.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_enrichoutputs);
                    var name = target.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_name);
                    var description = target.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_description);
                    var connectionId = target.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_connectionid);

                    // The connection is looked up by its text id. A missing record aborts the
                    // create before any process is built.
                    var connection = service.GetEntity(connectionId, esrimaps_portalconnection.EntityLogicalName);

                    if (connection == null) {
                        throw new Exception("Portal Connection is not available");
                    }

                    // Empty enrich outputs become null, so CreateWorkflow uses its default of no
                    // enrichment fields.
                    var fields = String.IsNullOrEmpty(enrichOutputs) ? null : JsonHelper.GetLookupFields(enrichOutputs).ToArray();

                    var locatorId = CreateWorkflow(service, etc, shapeOutputs, generateFeatures, name, description, fields);

                    // The id is stored as text because the process id field is read as a string.
                    target.Attributes[esrimaps_locator.Fields.esrimaps_processid] = locatorId.ToString();
                }
            }
        }

        /// <summary>
        /// Parses both JSON settings into lookup fields. Only the names of the generate-features
        /// fields are passed on, while the shape output fields go on whole.
        /// </summary>
        private Guid CreateWorkflow(IOrganizationService service, string etc, string jsonShapeOutput, string jsonGenerateFeature, string name, string description, LookupField[] enrichFields = null) {
            var fields = JsonHelper.GetLookupFields(jsonShapeOutput);
            var generateFeatures = JsonHelper.GetLookupFields(jsonGenerateFeature);

            // Create the geocode workflow process
            var process = XrmExtensions.CreateGeocodeWorkflow(etc, name, description,
                generateFeatures.Select(f => f.Name).ToArray(),
                fields.ToArray(), enrichFields);

            // service.Create saves the built process and returns its new id, which becomes the
            // locator's process id.
            var id = service.Create(process);
            return id;
        }
    }
}
