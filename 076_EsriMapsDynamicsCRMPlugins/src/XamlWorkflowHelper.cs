using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Esri.Maps.DynamicsCRM.Plugins.Jazz;
using Esri.Maps.DynamicsCRM.Plugins.Workflows.templates;

namespace Esri.Maps.DynamicsCRM.Plugins
{
    /// <summary>
    /// Creates the appropriate Workflow XAML based on the type of custom activity to be implemented.
    /// </summary>
    public static class XamlWorkflowHelper
    {
        #region - Constants -

        #region - Step Name Constants-

        /// <summary>
        /// X(step name) geocode
        /// </summary>
        private const string StepActivityGeocode = "CustomActivityStep1";

        /// <summary>
        /// X+1 (step name) Check to see if location found
        /// </summary>
        private const string StepCheckGeocodeResult = "ConditionStep2";

        /// <summary>
        /// X+2 (step name) Location found -Update the subject entity record with the geocode results
        /// </summary>
        private const string StepLocationFound = "ConditionBranchStep3";

        /// <summary>
        /// X+3 (step name) Location not found -clear fields
        /// </summary>
        private const string StepLocationNotFound = "ConditionBranchStep4";

        /// <summary>
        /// X+4 (step name) Location found - update
        /// </summary>
        private const string StepUpdateLocation = "UpdateStep5";

        /// <summary>
        /// X+5 (step name) Location not found - clear
        /// </summary>
        private const string StepClearLocation = "UpdateStep6";

        /// <summary>
        /// X+6 (step name) Stop Workflow
        /// </summary>
        private const string StepStopWorkflow = "StopWorkflowStep7";
        #endregion

        #region - Replacement tokens for step names  -
        /// <summary>
        /// Replacement token for X+1 (step name) Check to see if location found
        /// </summary>
        private const string TokenStepCheckGeocodeResult = "$$ConditionStep2$$";

        /// <summary>
        /// Replacement token for X+2 (step name) Location found -Update the subject entity record with the geocode results
        /// </summary>
        private const string TokenStepLocationFound = "$$ConditionBranchStep3$$";

        /// <summary>
        /// Replacement token for X+3 (step name) Location not found -clear fields
        /// </summary>
        private const string TokenStepLocationNotFound = "$$ConditionBranchStep4$$";

        /// <summary>
        /// Replacement token for X+4 (step name) Location found - update
        /// </summary>
        private const string TokenStepUpdateLocation = "$$UpdateStep5$$";

        /// <summary>
        /// Replacement token for X+5 (step name) Location not found - clear
        /// </summary>
        private const string TokenStepClearLocation = "$$UpdateStep6$$";

        /// <summary>
        /// Replacement token for X+6 (step name) Stop Workflow
        /// </summary>
        private const string TokenStepStopWorkflow = "$$StopWorkflowStep7$$";

        /// <summary>
        /// The token representing the step name of the geoenrichment workflow activity.
        /// </summary>
        private const string TokenStepEnrich = "$$CustomActivityStep8$$";

        /// <summary>
        /// The token representing the step name of the step which checks if geoenrichment was performed successfully.
        /// </summary>
        private const string TokenStepEnrichCondition = "$$ConditionStep9$$";

        /// <summary>
        /// The token representing the step name of the step which check if  geoenrichment failed.
        /// </summary>
        private const string TokenStepCheckEnrichResult = "$$ConditionBranchStep10$$";

        /// <summary>
        /// The token representing the step name of the step which stop the workflow if  geoenrichment failed.
        /// </summary>
        private const string TokenStepStopEnrich = "$$StopWorkflowStep11$$";

        /// <summary>
        /// The geo enrichment update fragment token.
        /// </summary>
        private const string TokenStepUpdateEnrich = "$$UpdateStep15$$";

        #endregion

        #region - Replacement tokens for parameters  -

        /// <summary>
        /// Replacement for the logical name for the entity type
        /// </summary>
        private const string TokenEntityname = "$$EntityName$$";

        /// <summary>
        /// Replacement for the logical name of the entity attribute
        /// </summary>
        private const string TokenEntityAttribute = "$$EntityAttribute$$";

        /// <summary>
        /// Replacement for the logical name for the Latitude field
        /// </summary>
        private const string TokenFieldLatitude = "$$LatitudeField$$";

        /// <summary>
        /// Replacement for the logical name for the Longitude field
        /// </summary>
        private const string TokenFieldLongitude = "$$LongitudeField$$";

        /// <summary>
        /// Replacement token for local parameter for latitude from geocode activity
        /// </summary>
        private const string TokenParamLatitude = "$$CustomActivityStep1Latitude_localParameter$$";

        /// <summary>
        /// Replacement token for local parameter for longitude from geocode activity
        /// </summary>
        private const string TokenParamLongitude = "$$CustomActivityStep1Longitude_localParameter$$";

        /// <summary>
        /// Replacement token for local parameter for location found from geocode activity
        /// </summary>
        private const string TokenParamLocationFound = "$$CustomActivityStep1LocationFound_localParameter$$";

        /// <summary>
        /// Replacement token for local parameter for geometry from geocode activity
        /// </summary>
        private const string TokenParamGeometry = "$$CustomActivityStep1Geometry_localParameter$$";

        /// <summary>
        /// The token for inserting the local parameter holding the enrich response json string
        /// </summary>
        private const string TokenParamEnrichJson = "$$CustomActivityStep8ResultJson_localParameter$$";

        /// <summary>
        /// The token for inserting the local parameter holding the flag indicating whether the request was found or not.
        /// </summary>
        private const string TokenParamEnrichFound = "$$CustomActivityStep8ResultFound_localParameter$$";

        /// <summary>
        /// The token for injecting the assembly-qualified type name of the geo enrichment workflow activity.
        /// </summary>
        private const string TokenAssemblyNameEnrich = "$$EnrichWorkflowAssemblyName$$";

        /// <summary>
        /// The token for injecting the variable update fragments
        /// </summary>
        private const string TokenUpdateEnrichmentVariables = "$$UpdateEnrichVariableFragments$$";
        #endregion

        /// <summary>
        /// Xaml markup for starting a workflow element
        /// </summary>
        private const string XamlWorkflow = "<mxswa:Workflow />";

        /// <summary>
        /// Xaml markup to start the variables element
        /// </summary>
        private const string XamlVariables = "<mxswa:Workflow.Variables />";

        /// <summary>Xaml format string to create an activity of the specified type, with the display name specified.</summary>
        private const string XamlFormatActivityReference = @"<mxswa:ActivityReference AssemblyQualifiedName=""Microsoft.Crm.Workflow.Activities.Composite, Microsoft.Crm.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" DisplayName=""{0}: {1}"" />";

        /// <summary>Xaml markup to create an empty list of properties for an activity</summary>
        private const string XamlActivityReferenceProperties = @"<mxswa:ActivityReference.Properties />";

        /// <summary>Xaml markup to start the workflow variables collection activity</summary>
        private const string XamlCollectionVariables = @"<sco:Collection x:TypeArguments=""Variable"" x:Key=""Variables"" />";

        /// <summary>Xaml markup to start the workflow activities collection activity</summary>
        private const string XamlCollectionActivities = @"<sco:Collection x:TypeArguments=""Activity"" x:Key=""Activities"" />";

        #endregion
        #region -variable names for workflow parameters

        /// <summary>
        /// X(Step name) + "LocationFound_localParameter";
        /// </summary>
        private static string LocalParameterGeocodeLocationFound
        {
            // Names are built from the geocode step name, for example
            // "CustomActivityStep1LocationFound_localParameter". They must equal what the
            // fragments expect after token replacement.
            get { return string.Format("{0}{1}", StepActivityGeocode, "LocationFound_localParameter"); }
        }

        /// <summary>
        /// X(Step name) + "Latitude_localParameter";
        /// </summary>
        private static string LocalParameterGeocodeLatitude
        {
            get { return string.Format("{0}{1}", StepActivityGeocode, "Latitude_localParameter"); }
        }

        /// <summary>
        /// X(Step name) + "Longitude_localParameter";
        /// </summary>
        private static string LocalParameterGeocodeLongitude
        {
            get { return string.Format("{0}{1}", StepActivityGeocode, "Longitude_localParameter"); }
        }

        /// <summary>
        /// X(Step name) + "Geometry_localParameter";
        /// </summary>
        private static string LocalParameterGeocodeGeometry
        {
            get { return string.Format("{0}{1}", StepActivityGeocode, "Geometry_localParameter"); }
        }

        /// <summary>
        /// The name of the parameter holding the result from the geoenrichment service.
        /// </summary>
        private static string LocalParameterEnrichResultJson
        {
            // This is built from the enrichment step name, for example
            // "CustomActivityStep8ResultJson_localParameter".
            get { return string.Format("{0}{1}", StepActivityEnrich, "ResultJson_localParameter"); }
        }

        /// <summary>
        /// The name of the parameter holding the flag indicating whether the request was found or not.
        /// </summary>
        private static string LocalParameterEnrichResultFound
        {
            get { return string.Format("{0}{1}", StepActivityEnrich, "ResultFound_localParameter"); }
        }

        /// <summary>
        /// Gets the local parameter property value name for this step
        /// </summary>
        /// <param name="stepNumber">The 0-based step number</param>
        /// <returns>The expected local parameter name for this step.</returns>
        private static string LocalParameterPropertyValue(this int stepNumber)
        {
            // An example result is "CustomActivityStep12PropertyValue_localParameter" for step
            // number 12. Callers pass index + StartStepNumber, not a 0-based index.
            return string.Format("CustomActivityStep{0}{1}", stepNumber, "PropertyValue_localParameter");
        }

        #endregion

        /// <summary>
        /// Create the xaml required to create a working, performant workflow-
        /// </summary>
        /// <param name="logicalName">The logical name of the entity the workflow will be updating.</param>
        /// <param name="latField">The name of the latitude field to be updated-optional.</param>
        /// <param name="lonField">The name of the longitude field to be updated-optional.</param>
        /// <param name="addressAttributes">An array of fields to be used in the geocode request.</param>
        /// <param name="enrichVariables">Geoenrichment variables. If null, no geoenrichment steps are added.</param>
        /// <returns>The xaml for the worklow.</returns>
        public static XElement CreateWorkflowXaml(string logicalName, string latField, string lonField, string[] addressAttributes, LookupField[] enrichVariables = null)
        {
            // The skeleton document supplies the outer element, and the built workflow is appended
            // to its root.
            var xaml = XDocument.Parse(WorkflowXamlFragments.ActivitySkeleton);
            var xRoot = xaml.Root;
            // create the workflow base element
            var xWorkflow = XamlWorkflow.ToXElement();

            // The geocode activity comes first because the update and enrichment steps read the
            // latitude, longitude, geometry and found flag that it produces.
            AddGeocodeActivity(xWorkflow, logicalName, addressAttributes);
            // This is always added, even without coordinate fields. CreateUpdateActivity then
            // falls back to the blank fragment.
            xWorkflow.Add(CreateUpdateActivity(logicalName, latField, lonField));

            // add the geoenrichment step and the subsequent variable assignment and result update steps.
            if (enrichVariables != null)
            {
                foreach (var geoEnrichElement in CreateEnrichStep())
                {
                    xWorkflow.Add(geoEnrichElement);
                }

                foreach (var element in CreateEnrichVariableSteps(enrichVariables))
                {
                    xWorkflow.Add(element);
                }

                // A null enrichment array skips this block. An empty array still adds the enrich
                // call and an update step with no variable updates, numbered UpdateStep12.
                xWorkflow.Add(CreateEnrichmentUpdateRecordStep(enrichVariables, logicalName));

            }
            // This runs after all activities are added, so that it can see whether enrichment
            // variables exist. It still places the declarations first through AddFirst.
            AddWorkflowGlobalVariables(xWorkflow, enrichVariables);
            xRoot.Add(xWorkflow);
            // The root element is returned, not the document.
            return xRoot;
        }

        /// <summary>
        /// Converts a string to an XML element
        /// </summary>
        /// <param name="xmlString">The source xml string</param>
        /// <returns>The parsed XElement object.</returns>
        private static XElement ToXElement(this string xmlString)
        {
            // Only the first top-level element is kept, and any siblings are dropped. The result
            // is null when the string contains no element.
            return ToXElements(xmlString).FirstOrDefault();
        }

        /// <summary>
        /// Converts an xml string to an enumerable sequence of XElements
        /// </summary>
        /// <param name="xmlString">The xml string to parse</param>
        /// <returns>An enumeration of XElements.</returns>
        private static IEnumerable<XElement> ToXElements(this string xmlString)
        {
            // wrap the xmlstring in a root element so that the parser doesn't get angry
            // add the inlcude the required XML namespaces.
            string rootString = string.Format("<root xmlns=\"http://schemas.microsoft.com/netfx/2009/xaml/activities\" xmlns:mva=\"clr-namespace:Microsoft.VisualBasic.Activities;assembly=System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35\" xmlns:mxs=\"clr-namespace:Microsoft.Xrm.Sdk;assembly=Microsoft.Xrm.Sdk, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35\" xmlns:mxsq=\"clr-namespace:Microsoft.Xrm.Sdk.Query;assembly=Microsoft.Xrm.Sdk, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35\" xmlns:mxswa=\"clr-namespace:Microsoft.Xrm.Sdk.Workflow.Activities;assembly=Microsoft.Xrm.Sdk.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35\" xmlns:s=\"clr-namespace:System;assembly=mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" xmlns:scg=\"clr-namespace:System.Collections.Generic;assembly=mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" xmlns:sco=\"clr-namespace:System.Collections.ObjectModel;assembly=mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" xmlns:srs=\"clr-namespace:System.Runtime.Serialization;assembly=System.Runtime.Serialization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" xmlns:this=\"clr-namespace:\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\">{0}</root>", xmlString);

            var xml = XElement.Parse(rootString);
            // The returned elements still have the wrapper as their parent. When added to another
            // element, LINQ to XML copies them rather than moving them.
            return xml.Elements();
        }

        /// <summary>
        /// Creates an activity reference element
        /// </summary>
        /// <param name="stepName">The step name for the workflow activity</param>
        /// <param name="stepDisplayLabel">The display label </param>
        /// <returns>An XElement representing the activity reference element.</returns>
        private static XElement CreateActivityReference(string stepName, string stepDisplayLabel)
        {
            // The composite activity's display name is formatted as "step: label", for example
            // "CustomActivityStep1: Find location from address value(s)".
            return string.Format(XamlFormatActivityReference, stepName, stepDisplayLabel).ToXElement();
        }

        /// <summary>
        /// Creates a variable element
        /// </summary>
        /// <param name="variableName">Variable name to be created</param>
        /// <param name="type">The variable type to create.</param>
        /// <returns>An XML element for the variable specified.</returns>
        private static XElement CreateVariableElement(string variableName, string type = "x:Object")
        {
            // The default type x:Object is used for the intermediate workflow values that pass
            // between CRM activities.
            return string.Format("<Variable x:TypeArguments=\"{1}\" Name=\"{0}\" />", variableName, type).ToXElement();
        }

        /// <summary>
        /// Creates a variable element
        /// </summary>
        /// <typeparam name="T">Data type of the variable being created.</typeparam>
        /// <param name="variableName">Variable name to be created</param>
        /// <param name="defaultValue">The default value for the variable </param>
        /// <returns>An XML element for the variable specified.</returns>
        private static XElement CreateVariableElement<T>(string variableName, T defaultValue = null) where T : class
        {
            var t = typeof(T);
            // Only string maps to x:String, and every other reference type becomes x:Object.
            var type = t == typeof(string) ? "x:String" : "x:Object";

            var variable = CreateVariableElement(variableName, type);
            // A null default on a string variable is written as the VB expression Nothing, so the
            // variable starts unset. A non-null default is not written at all.
            if (defaultValue == null && type == "x:String")
            {
                variable.SetAttributeValue("Default", "[Nothing]");
            }

            return variable;
        }

        /// <summary>
        /// Creates a variable element
        /// </summary>
        /// <typeparam name="T">Data type of the variable being created.</typeparam>
        /// <param name="variableName">Variable name to be created</param>
        /// <param name="defaultValue">The default value for the variable </param>
        /// <returns>An XML element for the variable specified.</returns>
        private static XElement CreateVariableElement<T>(string variableName, T? defaultValue) where T : struct
        {
            // Only int, double and bool are mapped to a XAML type name here.
            string datatype = null;
            var t = typeof(T);
            if (t == typeof(int))
            {
                datatype = "x:Int32";
            }
            else if (t == typeof(double))
            {
                datatype = "x:Double";
            }
            else if (t == typeof(bool))
            {
                datatype = "x:Boolean";
            }

            var variable = CreateVariableElement(variableName, datatype);
            if (defaultValue != null)
            {
                // XAttribute writes the value in XML form, so false becomes "false" and 0D becomes
                // "0".
                variable.SetAttributeValue("Default", defaultValue.Value);
            }
            return variable;
        }

        /// <summary>
        /// Adds workflow input entity and output variables for the geocoding XDocument
        /// </summary>
        /// <param name="XWorkflow">The workflow being built.</param>
        /// <param name="enrichVariables">Look up field information for geo enrichment response variables.</param>
        private static void AddWorkflowGlobalVariables(this XElement XWorkflow, params LookupField[] enrichVariables)
        {
            var xVars = XamlVariables.ToXElement();
            // These four names must match the ones substituted into the update and enrichment
            // fragments through the TokenParam* replacements.
            xVars.Add(CreateVariableElement<bool>(LocalParameterGeocodeLocationFound, false));
            xVars.Add(CreateVariableElement<double>(LocalParameterGeocodeLatitude, 0D));
            xVars.Add(CreateVariableElement<double>(LocalParameterGeocodeLongitude, 0D));
            xVars.Add(CreateVariableElement<string>(LocalParameterGeocodeGeometry));
            // The enrichment JSON and found flag are declared only when enrichment is requested,
            // which mirrors the condition in CreateWorkflowXaml.
            if (enrichVariables != null)
            {
                xVars.Add(CreateVariableElement<string>(LocalParameterEnrichResultJson));
                xVars.Add(CreateVariableElement<bool>(LocalParameterEnrichResultFound, false));
                for (var i = 0; i < enrichVariables.Length; i++)
                {
                    var lookUpField = enrichVariables[i];
                    // Must use the same step number as CreateEnrichVariableStep (index +
                    // StartStepNumber). That method writes its output into a variable of this
                    // name, so both sides have to agree on it.
                    var paramName = LocalParameterPropertyValue(i + StartStepNumber);
                    // This type switch must stay in step with the ones in CreateEnrichVariableStep
                    // and CreateEnrichmentVariableUpdate. Otherwise the variable type and the
                    // activity's out-argument type would differ for the same field.
                    switch (lookUpField.Type)
                    {
                        case "esriFieldTypeInteger":
                        case "esriFieldTypeSmallInteger":
                        case "esriFieldTypeOID":
                            xVars.Add(CreateVariableElement<int>(paramName, 0));
                            break;
                        case "esriFieldTypeDouble":
                        case "esriFieldTypeSingle":
                            xVars.Add(CreateVariableElement<double>(paramName, 0D));
                            break;
                        default:
                            xVars.Add(CreateVariableElement<string>(paramName));
                            break;
                    }
                }
            }
            // The variables element is inserted as the first child even though it is built last.
            // By this point the activities are already in the workflow, and the declarations must
            // come ahead of them.
            XWorkflow.AddFirst(xVars);
        }

        /// <summary>
        /// Add geocode activity when address fields are available.
        /// </summary>
        /// <param name="xWorkflow">workflow xml file to alter</param>
        /// <param name="entity">logicals name of the entity (transaction origin)</param>
        /// <param name="attributeNames">logical field names to concatenate and geocode.</param>
        private static void AddGeocodeActivity(this XElement xWorkflow, string entity, params string[] attributeNames)
        {
            const string stepDisplayLabel = "Find location from address value(s)";
            var geocodeType = GeocodeWorkflowClassName;

            var xArguments = XamlActivityReferenceProperties.ToXElement();
            var xVars = XamlCollectionVariables.ToXElement();
            var xActivities = XamlCollectionActivities.ToXElement();
            var iStep = 1;
            // The combined-address variable takes suffix 1, and the counter then keeps moving.
            // Each attribute consumes two suffixes, one for the raw value and one for the
            // first-non-null result. With two attributes that gives _2 to _5, the delimiter _6 and
            // the boolean parameter _7.
            var varAddressAttribute = string.Format("{0}_{1}", StepActivityGeocode, iStep++);
            // the list of variables
            var varAttributeOutString = new List<string>();

            // Each attribute adds a read step followed by an evaluate step. Their order matters
            // because the evaluate step reads the variable the read step has just filled.
            foreach (var attributeName in attributeNames)
            {
                // get the property from the entity
                var varAttribute = string.Format("{0}_{1}", StepActivityGeocode, iStep++);
                // local variable reference for attribute value
                xActivities.Add(CreateGetEntityPropertyElement(logicalName: entity, attributeName: attributeName,
                                                               variableName: varAttribute));
                xVars.Add(CreateVariableElement(varAttribute));

                // check the first non null
                var varAttributeOut = string.Format("{0}_{1}", StepActivityGeocode, iStep++);
                xActivities.Add(CreateEvaluateEntityPropertyElement(inVariableName: varAttribute,
                                                                    outVariableName: varAttributeOut));

                xVars.Add(CreateVariableElement(varAttributeOut));
                varAttributeOutString.Add(varAttributeOut);
            }

            // Create a var that contains a ',' Delimiter
            var varDelimiter = string.Format("{0}_{1}", StepActivityGeocode, iStep++);
            xActivities.Add(CreateDelimiterElement(varDelimiter));
            xVars.Add(CreateVariableElement(varDelimiter));

            // concatenate the address values into a single comma delimited string
            xActivities.Add(CreateCombinationActivityElement(varAttributeOutString, varDelimiter, varAddressAttribute));
            xVars.Add(CreateVariableElement(varAddressAttribute));

            // Create a var that converts the string to a Dynamics compatible String
            var varAttributeConverted = varAddressAttribute + "_converted";
            // The combined value is a workflow-typed object. It is converted to a plain String
            // before being handed to the geocode activity, which casts it with DirectCast.
            xActivities.Add(CreateConvertResultElement(varAddressAttribute, varAttributeConverted));
            xVars.Add(CreateVariableElement(varAttributeConverted));

            // Create the temporary parameter passed to geocode workflow
            var varbParamConverted = string.Format("{0}_{1}", StepActivityGeocode, iStep++);
            xVars.Add(CreateVariableElement(varbParamConverted));

            var varbParamConvertedTemp = varbParamConverted + "_converted";
            xVars.Add(CreateVariableElement(varbParamConvertedTemp));
            // Create a place keeper variable for the ignoreNotFound parameter
            var subWorkflowStepElements = CreateGeocodeStep(varBoolParam: varbParamConverted,
                                                            varBoolParamConverted: varbParamConvertedTemp,
                                                            workflowClassName: geocodeType, stepName: StepActivityGeocode,
                                                            varAddressReference: varAttributeConverted,
                                                            globalVariableLocationFound: LocalParameterGeocodeLocationFound,
                                                            globalVariableLat: LocalParameterGeocodeLatitude, globalVariableLon: LocalParameterGeocodeLongitude,
                                                            globalVariableGeom: LocalParameterGeocodeGeometry);
            foreach (var step in subWorkflowStepElements)
            {
                xActivities.Add(step);
            }
            // now update the parent.
            xArguments.Add(xVars);
            xArguments.Add(xActivities);
            var xActivityReference = CreateActivityReference(StepActivityGeocode, stepDisplayLabel);
            xActivityReference.Add(xArguments);
            xWorkflow.Add(xActivityReference);
        }

        /// <summary>
        /// Creates the XML for a subworkflow activity
        /// </summary>
        /// <param name="varBoolParam">The varaible representing the parameter to pass in indicating whether to ignore adding a workflow if not found.</param>
        /// <param name="varBoolParamConverted">The variable simulating the parameter being converted from data-type specific (bool) to NetFx object.</param>
        /// <param name="workflowClassName">The class name of the workflow to be executed.</param>
        /// <param name="stepName">The name for this step</param>
        /// <param name="varAddressReference">Represents the complete description of the location being reverse geocoded.</param>
        /// <param name="globalVariableLocationFound">The workflow global variable representing location found.</param>
        /// <param name="globalVariableLat">The global variable representing the y-value of the workflow</param>
        /// <param name="globalVariableLon">The global variable representing the x-value of the workflow</param>
        /// <param name="globalVariableGeom">The global variable representing the geometry of the workflow</param>
        /// <returns>The XML for the specified workflow step.</returns>
        private static IEnumerable<XElement> CreateGeocodeStep(string varBoolParam, string varBoolParamConverted, string workflowClassName, string stepName, string varAddressReference, string globalVariableLocationFound, string globalVariableLat, string globalVariableLon, string globalVariableGeom)
        {
            // The first two activities create a workflow Boolean set to "True" and convert it to a
            // .NET Boolean. That value is then passed as IgnoreNotFound. Double braces are
            // string.Format escapes for the literal braces of the VB array initializer.
            return string.Format(@"<mxswa:ActivityReference AssemblyQualifiedName=""Microsoft.Crm.Workflow.Activities.EvaluateExpression, Microsoft.Crm.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" DisplayName=""EvaluateExpression""><mxswa:ActivityReference.Arguments><InArgument x:TypeArguments=""x:String"" x:Key=""ExpressionOperator"">CreateCrmType</InArgument><InArgument x:TypeArguments=""s:Object[]"" x:Key=""Parameters"">[New Object() {{ Microsoft.Xrm.Sdk.Workflow.WorkflowPropertyType.Boolean, ""True"" }}]</InArgument><InArgument x:TypeArguments=""s:Type"" x:Key=""TargetType""><mxswa:ReferenceLiteral x:TypeArguments=""s:Type"" Value=""x:Boolean"" /></InArgument><OutArgument x:TypeArguments=""x:Object"" x:Key=""Result"">[{0}]</OutArgument></mxswa:ActivityReference.Arguments></mxswa:ActivityReference>
<mxswa:ActivityReference AssemblyQualifiedName=""Microsoft.Crm.Workflow.Activities.ConvertCrmXrmTypes, Microsoft.Crm.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" DisplayName=""ConvertCrmXrmTypes""><mxswa:ActivityReference.Arguments><InArgument x:TypeArguments=""x:Object"" x:Key=""Value"">[{0}]</InArgument><InArgument x:TypeArguments=""s:Type"" x:Key=""TargetType""><mxswa:ReferenceLiteral x:TypeArguments=""s:Type"" Value=""x:Boolean"" /></InArgument><OutArgument x:TypeArguments=""x:Object"" x:Key=""Result"">[{1}]</OutArgument></mxswa:ActivityReference.Arguments></mxswa:ActivityReference>
<mxswa:ActivityReference AssemblyQualifiedName=""{2}"" DisplayName=""{3}: Find location from address value(s)""><mxswa:ActivityReference.Arguments><InArgument x:TypeArguments=""x:String"" x:Key=""AddressValues"">[DirectCast({4}, System.String)]</InArgument><InArgument x:TypeArguments=""x:Boolean"" x:Key=""IgnoreNotFound"">[DirectCast({1}, System.Boolean)]</InArgument><OutArgument x:TypeArguments=""x:Boolean"" x:Key=""LocationFound"">[{5}]</OutArgument><OutArgument x:TypeArguments=""x:Double"" x:Key=""Latitude"">[{6}]</OutArgument><OutArgument x:TypeArguments=""x:Double"" x:Key=""Longitude"">[{7}]</OutArgument><OutArgument x:TypeArguments=""x:String"" x:Key=""Geometry"">[{8}]</OutArgument></mxswa:ActivityReference.Arguments></mxswa:ActivityReference>",
                    varBoolParam, varBoolParamConverted, workflowClassName, stepName, varAddressReference, globalVariableLocationFound,
                    globalVariableLat, globalVariableLon, globalVariableGeom).ToXElements();
        }

        /// <summary>
        /// Create the actvitiy to convert a XRM type to a Net Framework type
        /// </summary>
        /// <param name="varInput">the source object type</param>
        /// <param name="varOutput">The target object type</param>
        /// <returns>The XML for the conversion activity.</returns>
        private static XElement CreateConvertResultElement(string varInput, string varOutput)
        {
            // The target type is String, which turns the CRM-typed value into a value the next
            // steps can treat as text.
            return string.Format("<mxswa:ActivityReference AssemblyQualifiedName=\"Microsoft.Crm.Workflow.Activities.ConvertCrmXrmTypes, Microsoft.Crm.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35\" DisplayName=\"ConvertCrmXrmTypes\"><mxswa:ActivityReference.Arguments><InArgument x:TypeArguments=\"x:Object\" x:Key=\"Value\">[{0}]</InArgument><InArgument x:TypeArguments=\"s:Type\" x:Key=\"TargetType\"><mxswa:ReferenceLiteral x:TypeArguments=\"s:Type\" Value=\"x:String\" /></InArgument><OutArgument x:TypeArguments=\"x:Object\" x:Key=\"Result\">[{1}]</OutArgument></mxswa:ActivityReference.Arguments></mxswa:ActivityReference>", varInput, varOutput).ToXElement();
        }

        /// <summary>
        /// Build the first step of the geocoding XDocument which will take a list of attribute names and concatenate their values.
        /// </summary>
        /// <param name="varAttributes">IEnummerable containing the attribute names to be concatenated.</param>
        /// <param name="varDelimiter">Character to use as a delimiter between concatenated values</param>
        /// <param name="varOut">Variable that represents the result of the concatenation.</param>
        /// <returns>The workflow concatenation Xml element element</returns>
        private static XElement CreateCombinationActivityElement(IEnumerable<string> varAttributes, string varDelimiter, string varOut)
        {
            const string templateString = @"<mxswa:ActivityReference AssemblyQualifiedName=""Microsoft.Crm.Workflow.Activities.EvaluateExpression, Microsoft.Crm.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" DisplayName=""EvaluateExpression""><mxswa:ActivityReference.Arguments><InArgument x:TypeArguments=""x:String"" x:Key=""ExpressionOperator"">Add</InArgument><InArgument x:TypeArguments=""s:Object[]"" x:Key=""Parameters"">[New Object() {{ {0} }}]</InArgument><InArgument x:TypeArguments=""s:Type"" x:Key=""TargetType""><mxswa:ReferenceLiteral x:TypeArguments=""s:Type"" Value=""x:String"" /></InArgument><OutArgument x:TypeArguments=""x:Object"" x:Key=""Result"">[{1}]</OutArgument></mxswa:ActivityReference.Arguments></mxswa:ActivityReference>";

            // Each value is interleaved with the delimiter variable to form the Add expression's
            // parameter list. For example, [A_2, A_4] with delimiter A_6 gives "A_2, A_6, A_4".
            // With no attributes the parameter list is empty.
            var valString = string.Join(", " + varDelimiter + ", ", varAttributes);
            return string.Format(templateString, valString, varOut).ToXElement();
        }

        /// <summary>
        /// Create the xml for the get entity property activity.
        /// </summary>
        /// <param name="logicalName">the parent entity's logical name.</param>
        /// <param name="attributeName">logical name of the desired attribute.</param>
        /// <param name="variableName">Global workflow variable to safe value in</param>
        /// <returns>Get entity property element as an XElement</returns>
        private static XElement CreateGetEntityPropertyElement(string logicalName, string attributeName, string variableName)
        {
            // The value is always read from the "primaryEntity" input entity as a String, whatever
            // the attribute's own type.
            const string templateString = @"<mxswa:GetEntityProperty EntityName=""{0}"" Attribute=""{1}"" Entity=""[InputEntities(&quot;primaryEntity&quot;)]""  Value=""[{2}]""><mxswa:GetEntityProperty.TargetType><InArgument x:TypeArguments=""s:Type""><mxswa:ReferenceLiteral x:TypeArguments=""s:Type"" Value=""x:String"" /></InArgument></mxswa:GetEntityProperty.TargetType></mxswa:GetEntityProperty>";
            return string.Format(templateString, logicalName, attributeName, variableName).ToXElement();
        }

        /// <summary>
        /// Create the evaluate entity property element
        /// </summary>
        /// <param name="inVariableName">this step's parent variable in.</param>
        /// <param name="outVariableName">this step's parent variable out</param>
        /// <returns>XML element for the evaluate entity property node</returns>
        private static XElement CreateEvaluateEntityPropertyElement(string inVariableName, string outVariableName)
        {
            // if not varAttribute is null return varAttribute, varAddressAttributeOut
            const string templateString = @"<mxswa:ActivityReference AssemblyQualifiedName=""Microsoft.Crm.Workflow.Activities.EvaluateExpression, Microsoft.Crm.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" DisplayName=""EvaluateExpression""><mxswa:ActivityReference.Arguments><InArgument x:TypeArguments=""x:String"" x:Key=""ExpressionOperator"">SelectFirstNonNull</InArgument><InArgument x:TypeArguments=""s:Object[]"" x:Key=""Parameters"">[New Object() {{ {0} }}]</InArgument><InArgument x:TypeArguments=""s:Type"" x:Key=""TargetType""><mxswa:ReferenceLiteral x:TypeArguments=""s:Type"" Value=""x:String"" /></InArgument><OutArgument x:TypeArguments=""x:Object"" x:Key=""Result"">[{1}]</OutArgument></mxswa:ActivityReference.Arguments></mxswa:ActivityReference>";

            return string.Format(templateString, inVariableName, outVariableName).ToXElement();
        }

        /// <summary>
        /// Creates the string defined in the variable-name
        /// </summary>
        /// <param name="variableName">Variable that will contain the result</param>
        /// <returns>an XML element for creating the specified variable.</returns>
        private static XElement CreateDelimiterElement(string variableName)
        {
            // This creates a CRM String holding the delimiter placed between address values. The
            // "&amp;" escaping is there so the entity reference survives the XML parse as text.
            const string templateString = @"<mxswa:ActivityReference AssemblyQualifiedName=""Microsoft.Crm.Workflow.Activities.EvaluateExpression, Microsoft.Crm.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" DisplayName=""EvaluateExpression""><mxswa:ActivityReference.Arguments><InArgument x:TypeArguments=""x:String"" x:Key=""ExpressionOperator"">CreateCrmType</InArgument><InArgument x:TypeArguments=""s:Object[]"" x:Key=""Parameters"">[New Object() {{ Microsoft.Xrm.Sdk.Workflow.WorkflowPropertyType.String, ""&amp;#44;"", ""String"" }}]</InArgument><InArgument x:TypeArguments=""s:Type"" x:Key=""TargetType""><mxswa:ReferenceLiteral x:TypeArguments=""s:Type"" Value=""x:String"" /></InArgument><OutArgument x:TypeArguments=""x:Object"" x:Key=""Result"">[{0}]</OutArgument></mxswa:ActivityReference.Arguments></mxswa:ActivityReference>";
            return string.Format(templateString, variableName).ToXElement();
        }

        /// <summary>
        /// Create the update workflow XElement.
        /// </summary>
        /// <param name="logicalName">The logical name of the entity</param>
        /// <param name="latitudeField">The logical name of the latitute field to update</param>
        /// <param name="longitudeField">The logical name of the longitude field to update</param>
        /// <returns>An XML element representing the update activity</returns>
        private static XElement CreateUpdateActivity(string logicalName, string latitudeField, string longitudeField)
        {
            var lat = latitudeField;
            var lon = longitudeField;
            // If either coordinate field name is null or empty, the blank fragment is used, and
            // neither coordinate is written.
            bool blankFields = String.IsNullOrEmpty(lat) || String.IsNullOrEmpty(lon);
            // Every token in the chosen fragment must be replaced here. Any token left over stays
            // as literal text in the workflow.
            var xmlContent = (blankFields ? WorkflowXamlFragments.BlankUpdateFragment : WorkflowXamlFragments.UpdateLatitudeLongitudeFragment)
                .Replace(TokenStepCheckGeocodeResult, StepCheckGeocodeResult)
                .Replace(TokenStepLocationFound, StepLocationFound)
                .Replace(TokenStepLocationNotFound, StepLocationNotFound)
                .Replace(TokenStepUpdateLocation, StepUpdateLocation)
                .Replace(TokenStepClearLocation, StepClearLocation)
                .Replace(TokenStepStopWorkflow, StepStopWorkflow)
                .Replace(TokenParamLatitude, LocalParameterGeocodeLatitude)
                .Replace(TokenParamLongitude, LocalParameterGeocodeLongitude)
                .Replace(TokenParamLocationFound, LocalParameterGeocodeLocationFound)
                .Replace(TokenEntityname, logicalName)
                .Replace(TokenFieldLatitude, lat ?? string.Empty)
                .Replace(TokenFieldLongitude, lon ?? string.Empty);
            return xmlContent.ToXElement();
        }

        #region - GeoEnrichment XAML -

        // the name of the workflow class for geocoding
        private static readonly string GeocodeWorkflowClassName = typeof(GeocodeWorkflow).AssemblyQualifiedName;

        // the name of the workflow class for geo enrichment
        private static readonly string EnrichWorkflowClassName = typeof(GeoenrichWorkflow).AssemblyQualifiedName;

        /// <summary>
        /// X(Step name) geoenrichment
        /// </summary>
        private const string StepActivityEnrich = "CustomActivityStep8";

        /// <summary>
        /// X+1(Step name) check if geoenrichment failed.
        /// </summary>
        private const string StepEnrichCondition = "ConditionStep9";

        /// <summary>
        /// X+2(Step name) check if geoenrichment failed.
        /// </summary>
        private const string StepEnrichNotFound = "ConditionBranchStep10";

        /// <summary>
        /// X+3(Step name) stop if geoenrichment fails
        /// </summary>
        private const string StepStopWorkflowEnrich = "StopWorkflowStep11";

        #region - New steps for properties -

        /// <summary>
        /// Per-variable geoenrichment steps are numbered from here upward, and the final update
        /// step takes the next number. With three variables, the steps are CustomActivityStep12, 13
        /// and 14, and the update is UpdateStep15. The fragment templates are authored with "12"
        /// and "15" in their tokens, which these numbers replace.
        /// </summary>
        private const int StartStepNumber = 12;

        #endregion 

        /// <summary>
        /// Creates an XML node representing the geoenrichment step.
        /// </summary>
        /// <returns>A collection of XML elements representing the steps of the geoenrichment workflow activity</returns>
        private static IEnumerable<XElement> CreateEnrichStep()
        {
            var lngJson = LocalParameterEnrichResultJson;
            var lngFound = LocalParameterEnrichResultFound;
            // The step-name replacements use the enrichment constants 8 to 11, which keeps them
            // apart from the geocode step names 1 to 7.
            var content = WorkflowXamlFragments
                .EnrichStepFragment.Replace(TokenAssemblyNameEnrich, EnrichWorkflowClassName)
                .Replace(TokenParamLatitude, LocalParameterGeocodeLatitude)
                .Replace(TokenParamLongitude, LocalParameterGeocodeLongitude)
                .Replace(TokenParamGeometry, LocalParameterGeocodeGeometry)
                .Replace(TokenParamEnrichFound, lngFound)
                .Replace(TokenParamEnrichJson, lngJson)
                .Replace(TokenStepEnrich, StepActivityEnrich)
                .Replace(TokenStepEnrichCondition, StepEnrichCondition)
                .Replace(TokenStepCheckEnrichResult, StepEnrichNotFound)
                .Replace(TokenStepStopEnrich, StepStopWorkflowEnrich);
            return ToXElements(content);
        }

        private static IEnumerable<XElement> CreateEnrichVariableSteps(LookupField[] variables)
        {
            // The output is lazy. The steps are generated only when CreateWorkflowXaml enumerates
            // them, in array order.
            for (var i = 0; i < variables.Length; i++)
            {
                yield return CreateEnrichVariableStep(i, variables[i]);
            }
        }

        private static XElement CreateEnrichVariableStep(int index, LookupField variable, int startStepNumber = StartStepNumber)
        {
            // String is the fallback for any field type not listed below, and uses the string JSON
            // extractor.
            var datatype = "x:String";
            var className = typeof(GetJsonStringPropertyWorkflow).AssemblyQualifiedName;
            switch (variable.Type)
            {
                case "esriFieldTypeInteger":
                case "esriFieldTypeSmallInteger":
                case "esriFieldTypeOID":
                    datatype = "x:Int32";
                    className = typeof(GetJsonNumberPropertyWorkflow).AssemblyQualifiedName;
                    break;
                case "esriFieldTypeDouble":
                case "esriFieldTypeSingle":
                    datatype = "x:Double";
                    className = typeof(GetJsonDoublePropertyWorkflow).AssemblyQualifiedName;
                    break;
            }
            // The step number and the property-value variable both use index + startStepNumber, so
            // the declarations in AddWorkflowGlobalVariables must use the same base.
            var content = WorkflowXamlFragments.GetEnrichVariableFragment
                .Replace(
                    "$$CustomActivityStep12$$",
                    string.Format("CustomActivityStep{0}", index + startStepNumber)
                )
                .Replace("$$$TEXT$$$", System.Security.SecurityElement.Escape(variable.DisplayName))
                .Replace("$$$VARIABLENAME$$$", variable.MappedTo)
                .Replace(TokenParamEnrichJson, LocalParameterEnrichResultJson)
                .Replace("$$CustomActivityStep12PropertyValue_localParameter$$", LocalParameterPropertyValue(index + startStepNumber))
                .Replace("$$OutArgumentType$$", datatype)
                .Replace("$$WorkflowClassName$$", className);
            return ToXElement(content);
        }

        /// <summary>
        /// Creates a step to update the local record with updated properties (if applicable).
        /// </summary>
        /// <param name="variables">An enumration of variables that will/might have been updated during the geoenrichment request/response.</param>
        /// <param name="etc">The logical name of the entity being processed at the time of geoenrchment.</param>
        /// <returns>An XML node representing the update step for recording geoenrchment properties.</returns>
        private static XElement CreateEnrichmentUpdateRecordStep(LookupField[] variables, string etc, int startStepNumber = StartStepNumber)
        {
            // The update step is numbered after the last variable step. For example, 12 + 3
            // variables gives UpdateStep15.
            var updateStepNumber = startStepNumber + variables.Length;
            var sb = new StringBuilder();

            for (var i = 0; i < variables.Length; i++)
            {
                foreach (var x in CreateEnrichmentVariableUpdate(i, variables[i], updateStepNumber, etc, startStepNumber))
                {
                    sb.AppendLine(x.ToString());
                }
            }
            var content = WorkflowXamlFragments.UpdateEnrichFragment
                .Replace(TokenStepUpdateEnrich, string.Format("UpdateStep{0}", updateStepNumber))
                .Replace(TokenEntityname, etc)
                .Replace(TokenUpdateEnrichmentVariables, sb.ToString());
            var xContainer = ToXElement(content);

            // add in the local variables
            var activity = xContainer.Elements().First();
            for (var i = 0; i < variables.Length; i++)
            {
                // Names UpdateStep{n}_{i+1} here must match the names substituted for
                // "$$UpdateStep15_1$$" in CreateEnrichmentVariableUpdate. Numbering is 1-based, so
                // with n = 15 the names are UpdateStep15_1, UpdateStep15_2, and so on.
                activity.Add(CreateVariableElement(string.Format("UpdateStep{0}_{1}", updateStepNumber, i + 1), "x:Object"));
            }

            return xContainer;
        }

        /// <summary>
        /// Creates the xml nodes that copy a geoenrichment variable onto the entity attribute it is mapped to.
        /// </summary>
        private static IEnumerable<XElement> CreateEnrichmentVariableUpdate(int index, LookupField variable, int updateStepNumber, string etc, int startStepNumber = StartStepNumber)
        {
            // This switch uses the same type mapping as CreateEnrichVariableStep, so the value
            // written to the record keeps the type it was extracted with.
            var datatype = "x:String";
            switch (variable.Type)
            {
                case "esriFieldTypeInteger":
                case "esriFieldTypeSmallInteger":
                case "esriFieldTypeOID":
                    datatype = "x:Int32";
                    break;
                case "esriFieldTypeDouble":
                case "esriFieldTypeSingle":
                    datatype = "x:Double";
                    break;
            }

            // the local parameter
            var content = WorkflowXamlFragments.UpdateEnrichVariableFragment
                .Replace(
                    "$$CustomActivityStep12PropertyValue_localParameter$$",
                    LocalParameterPropertyValue(index + startStepNumber)
                )
                .Replace("$$UpdateStep15_1$$", string.Format("UpdateStep{0}_{1}", updateStepNumber, index + 1))
                .Replace(TokenEntityAttribute, variable.Name)
                .Replace(TokenEntityname, etc)
                .Replace("$$OutArgumentType$$", datatype);

            return ToXElements(content);
        }

        #endregion
    }
}
