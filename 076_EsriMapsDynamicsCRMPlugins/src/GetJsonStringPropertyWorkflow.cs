namespace Esri.Maps.DynamicsCRM.Plugins {
    using System.Activities;
    using Microsoft.Xrm.Sdk.Workflow;

    public class GetJsonStringPropertyWorkflow : GetJsonPropertyWorkflow {
        [Output("Text Value")]
        public OutArgument<string> PropertyValue { get; set; }

        protected override void GetPropertyValue(CodeActivityContext executionContext, string jsonProperty) {
            PropertyValue.Set(executionContext, jsonProperty);
        }
    }
}
