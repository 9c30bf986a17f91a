/*
 * Geocodes one address string for the workflow's primary record. It reads the locator's
 * generate-features JSON and publish parameters and requires at least one of them. It then calls
 * AGOLExtensions.FindLocations with single-element arrays that hold the primary record id and the
 * address value. The callback forwards the first returned geometry to onComplete, or null when
 * nothing came back, so the base class decides between writing outputs and failing.
 */
namespace Esri.Maps.DynamicsCRM.Plugins {
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using Microsoft.Xrm.Sdk;
    using Microsoft.Xrm.Sdk.Workflow;
    using CrmSchema;
    using System.Diagnostics;

    /// <summary>
    /// Geocode an address
    /// </summary>
    public sealed class GeocodeWorkflow : BaseGeocodeWorkflow {
        /// <summary>
        /// The text is passed to FindLocations unchanged as the record's only address entry.
        /// </summary>
        [Input("Address Template")]
        public InArgument<string> AddressValues { get; set; }

        protected override void Geocode(IWorkflowContext context, CodeActivityContext executionContext, ITracingService tracingService, Entity locator, SignIn signin,
           Action<GenerateFeatureResults.Geometry> onComplete, Action<Exception> onError) {
            var generateFeatureJson = locator.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_generatefeatures);
            var findLocationParameters = locator.GetAttributeValue<string>(esrimaps_locator.Fields.esrimaps_publishparameters);

            // Either value may be empty, but not both; the check stops a call with nothing to
            // describe the service.
            if (String.IsNullOrEmpty(generateFeatureJson) && String.IsNullOrEmpty(findLocationParameters)) {
                throw new Exception(String.Format("Insufficient location provider information. Locator Id: {0}", locator.Id));
            }

            tracingService.Trace("Generate feature json: {0}", generateFeatureJson);

            var addressValues = this.AddressValues.Get(executionContext);
            tracingService.Trace("Address to geocode: {0}", addressValues);

            tracingService.Trace("Geocode {0}: {1}", context.PrimaryEntityName, context.PrimaryEntityId);
            try {
                AGOLExtensions.FindLocations(
                    generateFeatureJson,
                    findLocationParameters,
                    new Guid[] { context.PrimaryEntityId },
                    new string[] { addressValues },
                    signin,
                    delegate(Dictionary<Guid, GenerateFeatureResults.Geometry> locations) {
                        tracingService.Trace("Find locations returns.");

                        // Only one record id was sent, so the first dictionary entry is that
                        // record's result. A null or empty dictionary becomes null, which the base
                        // class treats as not found.
                        if (locations != null && locations.Any()) {
                            onComplete(locations.First().Value);
                        } else {
                            onComplete(null);
                        }
                    });
            } catch (Exception ex) {
                // The type and message of the exception and of its inner exception are traced
                // before the bare throw rethrows it with its stack intact.
                tracingService.Trace("FindLocations exception: {0} {1}", ex.GetType(), ex.Message);

                if (ex.InnerException != null) {
                    tracingService.Trace("FindLocations inner exception: {0} {1}", ex.InnerException.GetType(), ex.InnerException.Message);
                }

                throw;
            }
        }
    }
}
