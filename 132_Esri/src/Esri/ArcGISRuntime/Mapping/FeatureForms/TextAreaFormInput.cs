using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms;

/// <summary>
/// A text area input used to specify a value for an associated field.
/// </summary>
public sealed class TextAreaFormInput : FormInput
{
    private RuntimeCoreNet.GeneratedWrappers.CoreTextAreaFormInput CoreTextAreaFormInput => (RuntimeCoreNet.GeneratedWrappers.CoreTextAreaFormInput)this.CoreReference;

    [return: NotNullIfNotNull(nameof(textAreaFormInput))]
    internal static TextAreaFormInput? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreTextAreaFormInput? textAreaFormInput)
    {
        // A new wrapper is made on each call; null stays null.
        return textAreaFormInput is not null ? new TextAreaFormInput(textAreaFormInput) : null;
    }

    internal TextAreaFormInput(RuntimeCoreNet.GeneratedWrappers.CoreTextAreaFormInput textAreaFormInput) : base(textAreaFormInput)
    {
    }

    /// <summary>
    /// Gets the maximum allowed length of the string value.
    /// </summary>
    public uint MaxLength => CoreTextAreaFormInput.MaxLength;

    /// <summary>
    /// Gets the minimum allowed length of the string value.
    /// </summary>
    public uint MinLength => CoreTextAreaFormInput.MinLength;
}
