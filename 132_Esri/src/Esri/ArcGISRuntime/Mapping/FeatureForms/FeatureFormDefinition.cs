using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>
    /// The FeatureFormDefinition provides read-only access to metadata specifying the form element structure and dynamic form expressions encoded into a Feature Form for a FeatureLayer.
    /// </summary>
    /// <remarks>
    /// <para>A Feature Form includes a Feature Form Definition which describes the structure of a form. It also contains form expressions
    /// which provide dynamic support for actions like hiding and showing fields and form elements based on user input or calculating field values.</para>
    /// <para>Access FeatureLayer.FeatureFormDefinition to access the authored FeatureFormDefinition from a FeatureLayer. Layer forms must be authored for a formable FeatureLayer to have any form.
    /// It displayed form container(s) include <see cref="FormGroup"/>, <see cref="FormExpression"/>, and <see cref="FormField"/> with a nested <see cref="FieldInput"/> for each form.
    /// The highest level form element may not be contained inside any parent form element. Each form element may contain zero or more child form elements.
    /// Each form element has many properties includes where to display the element, its content, and whether an element and any nested elements should be visible.</para>
    /// </remarks>
    /// <seealso cref="Esri.ArcGISRuntime.Data.FeatureLayer.FeatureFormDefinition"/>
    /// <seealso cref="FeatureForm.Definition"/>
    /// <since>200.3.0</since>
    public sealed class FeatureFormDefinition : ICoreInstanceOwner
    {
        /// <summary>
        /// The wrapped core definition. Both properties read it on every access, and nothing is
        /// cached.
        /// </summary>
        internal CoreFeatureFormDefinition CoreReference { get; }

        /// <summary>
        /// Null in gives null out. A non-null core definition always yields a wrapper.
        /// </summary>
        [return: NotNullIfNotNull(nameof(featureFormDefinition))]
        internal static FeatureFormDefinition? CreateFromCore(CoreFeatureFormDefinition? featureFormDefinition) =>
            featureFormDefinition?.CreateInstanceOwner(c => new FeatureFormDefinition(c));

        /// <summary>
        /// Private, so instances come only from CreateFromCore.
        /// </summary>
        private FeatureFormDefinition(CoreFeatureFormDefinition featureFormDefinition)
        {
            CoreReference = featureFormDefinition;
            // Registers this wrapper as the owner of the core object it was created for.
            CoreReference.SetInstanceOwner(this);
        }

        /// <summary>
        /// Gets a description of the featureform definition provided by its author.
        /// </summary>
        /// <value>A plain text string.</value>
        /// <remarks>Populated by <see cref="Esri.ArcGISRuntime.Data.FeatureLayer.FeatureFormDefinition"/> from the layer form description when defined by the ArcGIS Pro Form Testing tool.</remarks>
        /// <since>200.3.0</since>
        public string Description => CoreReference.Description;

        /// <summary>
        /// Gets the title of the layer form.
        /// </summary>
        /// <value>A plain text string, or <c>null</c>.</value>
        /// <remarks>Populated by <see cref="Esri.ArcGISRuntime.Data.FeatureLayer.FeatureFormDefinition"/> from the layer form title when defined by the ArcGIS Pro Form Testing tool.</remarks>
        /// <since>200.3.0</since>
        public string? Title => CoreReference.Title;
    }
}
