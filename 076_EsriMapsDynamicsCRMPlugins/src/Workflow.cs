/*
 * Defines the workflow entity's attribute names and the integer option-set values for its
 * category, scope, state, status and type. CreateGeocodeWorkflow sets these attributes on a new
 * workflow record. ActivateProcess and DeactivateProcess send a State together with its matching
 * StatusCode, each converted to an OptionSetValue by ToValue.
 */
using System;

namespace Esri.Maps.DynamicsCRM.Plugins
{
    static class WorkflowAttributes
    {
        public const string Category = "category";
        public const string Name = "name";
        public const string Description = "description";
        public const string PrimaryEntity = "primaryentity";
        /// <summary>
        /// CreateGeocodeWorkflow stores the address field names here as one comma-joined string,
        /// for example "a,b,c".
        /// </summary>
        public const string TriggerOnUpdateAttributeList = "triggeronupdateattributelist";
        public const string TriggerOnCreate = "triggeroncreate";
        public const string Xaml = "xaml";
        public const string Scope = "scope";
        public const string OnDemand = "ondemand";
        public const string LanguageCode = "languagecode";
        public const string Type = "type";
        public const string ParentWorkflowId = "parentworkflowid";
        public const string ActiveWorkflowId = "activeworkflowid";
    }
    /// <summary>
    /// Option sets encapsulated in workflow.
    /// </summary>
    static class WorkflowOptions
    {
        public enum Category
        {
            Workflow = 0,
            Dialog = 1
        }

        public enum Scope
        {
            User = 1,
            BusinessUnit = 2,
            ParentChildBusinessUnits = 3,
            Organization = 4
        }

        /// <summary>
        /// State and StatusCode use different numbers for the same stage, so a SetStateRequest
        /// pairs them. For example, Activated is state 1 with status 2.
        /// </summary>
        public enum State
        {
            Draft = 0,
            Activated = 1
        }

        public enum StatusCode
        {
            Draft = 1,
            Activated = 2
        }

        public enum Type
        {
            Definition = 1,
            Activation = 2,
            Template = 3
        }
    }
}
