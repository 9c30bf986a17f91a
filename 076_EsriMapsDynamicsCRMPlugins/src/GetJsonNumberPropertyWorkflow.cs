/*
 * Turns the JSON property text that the base workflow found into a whole number output.
 */
namespace Esri.Maps.DynamicsCRM.Plugins {
    using System.Activities;
    using System.Globalization;
    using Microsoft.Xrm.Sdk.Workflow;

    public class GetJsonNumberPropertyWorkflow : GetJsonPropertyWorkflow {
        [Output("Whole Number Value")]
        public OutArgument<int> PropertyValue { get; set; }

        protected override void GetPropertyValue(CodeActivityContext executionContext, string jsonProperty) {
            // The integer style rejects "3.0" with FormatException. Values outside the Int32 range
            // throw OverflowException.
            var value = int.Parse(jsonProperty, CultureInfo.InvariantCulture);

            PropertyValue.Set(executionContext, value);
        }
    }
}
