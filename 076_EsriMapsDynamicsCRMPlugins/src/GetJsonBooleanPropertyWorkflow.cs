/*
 * Turns the JSON property text that the base workflow found into a Yes/No output.
 */
namespace Esri.Maps.DynamicsCRM.Plugins {
    using System.Activities;
    using Microsoft.Xrm.Sdk.Workflow;

    public class GetJsonBooleanPropertyWorkflow : GetJsonPropertyWorkflow {
        [Output("A Yes or No Boolean Value")]
        public OutArgument<bool> PropertyValue { get; set; }

        protected override void GetPropertyValue(CodeActivityContext executionContext, string jsonProperty) {
            // bool.Parse accepts "True" or "False" in any letter case and throws FormatException
            // on other text such as "1".
            PropertyValue.Set(executionContext, bool.Parse(jsonProperty));
        }
    }
}
