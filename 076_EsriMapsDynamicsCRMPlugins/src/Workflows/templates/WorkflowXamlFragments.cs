/*
 * Holds the XAML of a generated geocode workflow as text pieces that are joined and then completed
 * by replacing their $$...$$ tokens. Private builders supply the shared parts. Condition puts a
 * found and a not-found branch into one condition sequence. StopWhenNotFound ends the run when the
 * geocode step's found flag is false, after an optional $$ClearLocation$$ slot. SetProperty sets
 * one Double attribute on the primary entity. The internal properties combine these into the
 * update-step choices (blank or latitude/longitude), the enrichment call and check, a per-variable
 * read, and a per-variable write.
 */
namespace Esri.Maps.DynamicsCRM.Plugins.Workflows.templates
{
    /// <summary>
    /// XAML pieces of the geocode workflow. XamlWorkflowHelper replaces the $$...$$ tokens and puts
    /// the pieces together: the skeleton is a whole document, the fragments are parsed inside a
    /// wrapper that declares the prefixes used here (the default activities namespace, mxswa, mxs,
    /// s, sco, x ...).
    /// </summary>
    internal static class WorkflowXamlFragments
    {
        /// <summary>
        /// Spliced into AssemblyQualifiedName attributes below. Composite is the Then body of a
        /// branch, ConditionSequence holds branches, ConditionBranch tests a Boolean expression,
        /// and EvaluateExpression converts a value before it is written.
        /// </summary>
        private const string CompositeActivity = "Microsoft.Crm.Workflow.Activities.Composite, Microsoft.Crm.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";
        private const string ConditionSequenceActivity = "Microsoft.Crm.Workflow.Activities.ConditionSequence, Microsoft.Crm.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";
        private const string ConditionBranchActivity = "Microsoft.Crm.Workflow.Activities.ConditionBranch, Microsoft.Crm.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";
        private const string EvaluateExpressionActivity = "Microsoft.Crm.Workflow.Activities.EvaluateExpression, Microsoft.Crm.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";

        /// <summary>
        /// The workflow document: its members (the record that started it) and an empty body that
        /// the helper fills with the mxswa:Workflow element.
        /// </summary>
        internal static string ActivitySkeleton
        {
            get
            {
                // Quotes are doubled because this is a verbatim string. The "this" prefix maps to
                // an empty CLR namespace, so this:XrmWorkflow names the x:Class declared here.
                // Both members are string-keyed entity dictionaries, and the fragments read the
                // record as InputEntities("primaryEntity").
                return @"<Activity x:Class=""XrmWorkflow"" xmlns=""http://schemas.microsoft.com/netfx/2009/xaml/activities"" xmlns:mva=""clr-namespace:Microsoft.VisualBasic.Activities;assembly=System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" xmlns:mxs=""clr-namespace:Microsoft.Xrm.Sdk;assembly=Microsoft.Xrm.Sdk, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" xmlns:mxsq=""clr-namespace:Microsoft.Xrm.Sdk.Query;assembly=Microsoft.Xrm.Sdk, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" xmlns:mxswa=""clr-namespace:Microsoft.Xrm.Sdk.Workflow.Activities;assembly=Microsoft.Xrm.Sdk.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" xmlns:s=""clr-namespace:System;assembly=mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" xmlns:scg=""clr-namespace:System.Collections.Generic;assembly=mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" xmlns:sco=""clr-namespace:System.Collections.ObjectModel;assembly=mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" xmlns:srs=""clr-namespace:System.Runtime.Serialization;assembly=System.Runtime.Serialization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" xmlns:this=""clr-namespace:"" xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"">
  <x:Members>
    <x:Property Name=""InputEntities"" Type=""InArgument(scg:IDictionary(x:String, mxs:Entity))"" />
    <x:Property Name=""CreatedEntities"" Type=""InArgument(scg:IDictionary(x:String, mxs:Entity))"" />
  </x:Members>
  <this:XrmWorkflow.InputEntities>
    <InArgument x:TypeArguments=""scg:IDictionary(x:String, mxs:Entity)"" />
  </this:XrmWorkflow.InputEntities>
  <this:XrmWorkflow.CreatedEntities>
    <InArgument x:TypeArguments=""scg:IDictionary(x:String, mxs:Entity)"" />
  </this:XrmWorkflow.CreatedEntities>
  <mva:VisualBasic.Settings>Assembly references and imported namespaces for internal implementation</mva:VisualBasic.Settings>
</Activity>";
            }
        }

        /// <summary>
        /// Stops the workflow without failing it when no location was found.
        /// </summary>
        private static string StopWhenNotFound
        {
            get
            {
                // Bracketed argument values are Visual Basic expressions, so [Not flag] is true
                // only when the geocode step found nothing. Else is x:Null, so a found location
                // passes this branch untouched. $$ClearLocation$$ must be replaced by every caller
                // of this property before the text leaves the class; otherwise the token would
                // stay in the XAML.
                return @"<mxswa:ActivityReference AssemblyQualifiedName=""" + ConditionBranchActivity + @""" DisplayName=""$$ConditionBranchStep4$$: Location not found"">
  <mxswa:ActivityReference.Arguments>
    <InArgument x:TypeArguments=""x:Boolean"" x:Key=""Condition"">[Not $$CustomActivityStep1LocationFound_localParameter$$]</InArgument>
  </mxswa:ActivityReference.Arguments>
  <mxswa:ActivityReference.Properties>
    <mxswa:ActivityReference x:Key=""Then"" AssemblyQualifiedName=""" + CompositeActivity + @""" DisplayName=""$$ConditionBranchStep4$$"">
      <mxswa:ActivityReference.Properties>
        <sco:Collection x:TypeArguments=""Variable"" x:Key=""Variables"" />
        <sco:Collection x:TypeArguments=""Activity"" x:Key=""Activities"">
          $$ClearLocation$$
          <TerminateWorkflow DisplayName=""$$StopWorkflowStep7$$: Stop workflow"" Exception=""[New Microsoft.Xrm.Sdk.InvalidPluginExecutionException(Microsoft.Xrm.Sdk.OperationStatus.Succeeded)]"" Reason=""Location not found"" />
        </sco:Collection>
      </mxswa:ActivityReference.Properties>
    </mxswa:ActivityReference>
    <x:Null x:Key=""Else"" />
  </mxswa:ActivityReference.Properties>
</mxswa:ActivityReference>";
            }
        }

        private static string Condition(string foundBranch, string notFoundBranch)
        {
            // The two branch strings are placed one after the other, found first, inside one
            // Activities collection. Either can be empty, as BlankUpdateFragment passes for the
            // found branch.
            return @"<mxswa:ActivityReference AssemblyQualifiedName=""" + ConditionSequenceActivity + @""" DisplayName=""$$ConditionStep2$$: Location found?"">
  <mxswa:ActivityReference.Properties>
    <sco:Collection x:TypeArguments=""Variable"" x:Key=""Variables"" />
    <sco:Collection x:TypeArguments=""Activity"" x:Key=""Activities"">
      " + foundBranch + @"
      " + notFoundBranch + @"
    </sco:Collection>
  </mxswa:ActivityReference.Properties>
</mxswa:ActivityReference>";
        }

        private static string SetProperty(string attribute, string value)
        {
            // Attribute and value are inserted as raw text, and the value is wrapped in brackets
            // so it is evaluated. Passing "Nothing" yields a null that empties the field.
            // TargetType is fixed to x:Double, so this builder fits only numeric fields such as
            // latitude and longitude. The &quot; entities are needed because the dictionary key
            // sits inside an XML attribute.
            return @"<mxswa:SetEntityProperty Attribute=""" + attribute + @""" Entity=""[InputEntities(&quot;primaryEntity&quot;)]"" EntityName=""$$EntityName$$"" Value=""[" + value + @"]"">
  <mxswa:SetEntityProperty.TargetType>
    <InArgument x:TypeArguments=""s:Type"">
      <mxswa:ReferenceLiteral x:TypeArguments=""s:Type"" Value=""x:Double"" />
    </InArgument>
  </mxswa:SetEntityProperty.TargetType>
</mxswa:SetEntityProperty>";
        }

        /// <summary>
        /// Used when the provider has no latitude/longitude fields: nothing is written, the
        /// workflow only stops when no location was found.
        /// </summary>
        internal static string BlankUpdateFragment
        {
            get
            {
                // An empty found branch plus an empty clear slot leaves a single branch that runs
                // only TerminateWorkflow when nothing was found.
                return Condition(string.Empty, StopWhenNotFound.Replace("$$ClearLocation$$", string.Empty));
            }
        }

        /// <summary>
        /// Writes the found latitude/longitude to the record (UpdateStep5); when nothing is found
        /// clears both fields (UpdateStep6) and stops (StopWorkflowStep7).
        /// </summary>
        internal static string UpdateLatitudeLongitudeFragment
        {
            get
            {
                // Inside Then, both SetEntityProperty steps change the in-memory primary entity
                // and the UpdateEntity step then saves it. The sets must come first, or the record
                // would be saved without the new coordinates.
                var found = @"<mxswa:ActivityReference AssemblyQualifiedName=""" + ConditionBranchActivity + @""" DisplayName=""$$ConditionBranchStep3$$: Location found"">
  <mxswa:ActivityReference.Arguments>
    <InArgument x:TypeArguments=""x:Boolean"" x:Key=""Condition"">[$$CustomActivityStep1LocationFound_localParameter$$]</InArgument>
  </mxswa:ActivityReference.Arguments>
  <mxswa:ActivityReference.Properties>
    <mxswa:ActivityReference x:Key=""Then"" AssemblyQualifiedName=""" + CompositeActivity + @""" DisplayName=""$$ConditionBranchStep3$$"">
      <mxswa:ActivityReference.Properties>
        <sco:Collection x:TypeArguments=""Variable"" x:Key=""Variables"" />
        <sco:Collection x:TypeArguments=""Activity"" x:Key=""Activities"">
          " + SetProperty("$$LatitudeField$$", "$$CustomActivityStep1Latitude_localParameter$$") + @"
          " + SetProperty("$$LongitudeField$$", "$$CustomActivityStep1Longitude_localParameter$$") + @"
          <mxswa:UpdateEntity DisplayName=""$$UpdateStep5$$: Update location"" Entity=""[InputEntities(&quot;primaryEntity&quot;)]"" EntityName=""$$EntityName$$"" />
        </sco:Collection>
      </mxswa:ActivityReference.Properties>
    </mxswa:ActivityReference>
    <x:Null x:Key=""Else"" />
  </mxswa:ActivityReference.Properties>
</mxswa:ActivityReference>";
                // Both fields are set to Nothing and then saved. Because this text fills
                // $$ClearLocation$$ ahead of TerminateWorkflow, the cleared record is saved before
                // the run stops.
                var clear = SetProperty("$$LatitudeField$$", "Nothing") + SetProperty("$$LongitudeField$$", "Nothing")
                    + @"<mxswa:UpdateEntity DisplayName=""$$UpdateStep6$$: Clear location"" Entity=""[InputEntities(&quot;primaryEntity&quot;)]"" EntityName=""$$EntityName$$"" />";
                // The result is one condition sequence holding the found branch (set, set,
                // update), then the not-found branch (set, set, update, stop).
                return Condition(found, StopWhenNotFound.Replace("$$ClearLocation$$", clear));
            }
        }

        /// <summary>
        /// Calls the enrichment activity with the geocoded point or geometry, then stops the
        /// workflow when it found nothing.
        /// </summary>
        internal static string EnrichStepFragment
        {
            get
            {
                // Two sibling root elements are returned, so the text is well-formed only inside a
                // wrapper or collection. The enrichment activity is named by a token. It reads
                // latitude, longitude and geometry from the Step1 variables and fills the Step8
                // JSON and found flag, which the following condition tests. There,
                // TerminateWorkflow is the Then value directly, with no Composite around it.
                return @"<mxswa:ActivityReference AssemblyQualifiedName=""$$EnrichWorkflowAssemblyName$$"" DisplayName=""$$CustomActivityStep8$$: Enrich location"">
  <mxswa:ActivityReference.Arguments>
    <InArgument x:TypeArguments=""x:Double"" x:Key=""Latitude"">[$$CustomActivityStep1Latitude_localParameter$$]</InArgument>
    <InArgument x:TypeArguments=""x:Double"" x:Key=""Longitude"">[$$CustomActivityStep1Longitude_localParameter$$]</InArgument>
    <InArgument x:TypeArguments=""x:String"" x:Key=""StudyArea"">[$$CustomActivityStep1Geometry_localParameter$$]</InArgument>
    <OutArgument x:TypeArguments=""x:String"" x:Key=""ResultJson"">[$$CustomActivityStep8ResultJson_localParameter$$]</OutArgument>
    <OutArgument x:TypeArguments=""x:Boolean"" x:Key=""ResultFound"">[$$CustomActivityStep8ResultFound_localParameter$$]</OutArgument>
  </mxswa:ActivityReference.Arguments>
</mxswa:ActivityReference>
<mxswa:ActivityReference AssemblyQualifiedName=""" + ConditionSequenceActivity + @""" DisplayName=""$$ConditionStep9$$: Enrichment found?"">
  <mxswa:ActivityReference.Properties>
    <sco:Collection x:TypeArguments=""Variable"" x:Key=""Variables"" />
    <sco:Collection x:TypeArguments=""Activity"" x:Key=""Activities"">
      <mxswa:ActivityReference AssemblyQualifiedName=""" + ConditionBranchActivity + @""" DisplayName=""$$ConditionBranchStep10$$: Enrichment not found"">
        <mxswa:ActivityReference.Arguments>
          <InArgument x:TypeArguments=""x:Boolean"" x:Key=""Condition"">[Not $$CustomActivityStep8ResultFound_localParameter$$]</InArgument>
        </mxswa:ActivityReference.Arguments>
        <mxswa:ActivityReference.Properties>
          <TerminateWorkflow x:Key=""Then"" DisplayName=""$$StopWorkflowStep11$$: Stop workflow"" Exception=""[New Microsoft.Xrm.Sdk.InvalidPluginExecutionException(Microsoft.Xrm.Sdk.OperationStatus.Succeeded)]"" Reason=""Enrichment not found"" />
          <x:Null x:Key=""Else"" />
        </mxswa:ActivityReference.Properties>
      </mxswa:ActivityReference>
    </sco:Collection>
  </mxswa:ActivityReference.Properties>
</mxswa:ActivityReference>";
            }
        }

        /// <summary>
        /// Reads one variable from the enrichment JSON with the GetJson*Property activity matching
        /// its type.
        /// </summary>
        internal static string GetEnrichVariableFragment
        {
            get
            {
                // The display text and property name use three-dollar tokens, unlike the
                // two-dollar tokens elsewhere. JsonProperty carries no brackets, so it is a
                // literal string rather than an expression. The activity class and output type are
                // both tokens, so one fragment serves every value type. Each read lands in the
                // Step12 PropertyValue variable.
                return @"<mxswa:ActivityReference AssemblyQualifiedName=""$$WorkflowClassName$$"" DisplayName=""$$CustomActivityStep12$$: $$$TEXT$$$"">
  <mxswa:ActivityReference.Arguments>
    <InArgument x:TypeArguments=""x:String"" x:Key=""InputJson"">[$$CustomActivityStep8ResultJson_localParameter$$]</InArgument>
    <InArgument x:TypeArguments=""x:String"" x:Key=""JsonProperty"">$$$VARIABLENAME$$$</InArgument>
    <OutArgument x:TypeArguments=""$$OutArgumentType$$"" x:Key=""PropertyValue"">[$$CustomActivityStep12PropertyValue_localParameter$$]</OutArgument>
  </mxswa:ActivityReference.Arguments>
</mxswa:ActivityReference>";
            }
        }

        /// <summary>
        /// Writes the read variables to the record; the helper adds one variable per value to
        /// Sequence.Variables (the first child) and the per-variable steps in place of the token.
        /// </summary>
        internal static string UpdateEnrichFragment
        {
            get
            {
                // <Sequence.Variables /> is left empty for variable declarations. The single
                // UpdateEntity follows the $$UpdateEnrichVariableFragments$$ slot, so all
                // per-variable sets happen before one save.
                return @"<Sequence DisplayName=""$$UpdateStep15$$: Update enrichment values"">
  <Sequence.Variables />
  $$UpdateEnrichVariableFragments$$
  <mxswa:UpdateEntity DisplayName=""$$UpdateStep15$$"" Entity=""[InputEntities(&quot;primaryEntity&quot;)]"" EntityName=""$$EntityName$$"" />
</Sequence>";
            }
        }

        /// <summary>
        /// Turns one read value into a CRM value and sets it on the record's attribute.
        /// </summary>
        internal static string UpdateEnrichVariableFragment
        {
            get
            {
                // SelectFirstNonNull over a one-element array converts the read value to
                // $$OutArgumentType$$ and stores it in $$UpdateStep15_1$$. The SetEntityProperty
                // element then writes that same token's variable to $$EntityAttribute$$. The
                // shared token links the two steps, and the conversion must come first so the
                // variable is filled before it is written.
                return @"<mxswa:ActivityReference AssemblyQualifiedName=""" + EvaluateExpressionActivity + @""" DisplayName=""EvaluateExpression"">
  <mxswa:ActivityReference.Arguments>
    <InArgument x:TypeArguments=""x:String"" x:Key=""ExpressionOperator"">SelectFirstNonNull</InArgument>
    <InArgument x:TypeArguments=""s:Object[]"" x:Key=""Parameters"">[New Object() { $$CustomActivityStep12PropertyValue_localParameter$$ }]</InArgument>
    <InArgument x:TypeArguments=""s:Type"" x:Key=""TargetType"">
      <mxswa:ReferenceLiteral x:TypeArguments=""s:Type"" Value=""$$OutArgumentType$$"" />
    </InArgument>
    <OutArgument x:TypeArguments=""x:Object"" x:Key=""Result"">[$$UpdateStep15_1$$]</OutArgument>
  </mxswa:ActivityReference.Arguments>
</mxswa:ActivityReference>
<mxswa:SetEntityProperty Attribute=""$$EntityAttribute$$"" Entity=""[InputEntities(&quot;primaryEntity&quot;)]"" EntityName=""$$EntityName$$"" Value=""[$$UpdateStep15_1$$]"">
  <mxswa:SetEntityProperty.TargetType>
    <InArgument x:TypeArguments=""s:Type"">
      <mxswa:ReferenceLiteral x:TypeArguments=""s:Type"" Value=""$$OutArgumentType$$"" />
    </InArgument>
  </mxswa:SetEntityProperty.TargetType>
</mxswa:SetEntityProperty>";
            }
        }
    }
}
