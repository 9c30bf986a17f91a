/*
 * Turns the JSON property text that the base workflow found into a floating point output.
 */
namespace Esri.Maps.DynamicsCRM.Plugins {
    using System.Activities;
    using System.Globalization;
    using Microsoft.Xrm.Sdk.Workflow;

    public class GetJsonDoublePropertyWorkflow : GetJsonPropertyWorkflow {
        [Output("Floating Point Number Value")]
        public OutArgument<double> PropertyValue { get; set; }

        protected override void GetPropertyValue(CodeActivityContext executionContext, string jsonProperty) {
            // InvariantCulture makes "12.5" parse as 12.5 whatever the server locale. Commas count
            // as thousands separators, so "12,5" gives 125.
            PropertyValue.Set(executionContext, double.Parse(jsonProperty, CultureInfo.InvariantCulture));
        }
    }
}
