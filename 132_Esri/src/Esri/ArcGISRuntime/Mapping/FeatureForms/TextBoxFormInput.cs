using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms;

/// <summary>
/// A text box input used to specify a value for an associated field.
/// </summary>
public sealed class TextBoxFormInput : FormInput
{
    private RuntimeCoreNet.GeneratedWrappers.CoreTextBoxFormInput CoreTextBoxFormInput => (RuntimeCoreNet.GeneratedWrappers.CoreTextBoxFormInput)this.CoreReference;

    [return: NotNullIfNotNull(nameof(textBoxFormInput))]
    internal static TextBoxFormInput? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreTextBoxFormInput? textBoxFormInput)
    {
        // A new wrapper is made on each call; null stays null.
        return textBoxFormInput is not null ? new TextBoxFormInput(textBoxFormInput) : null;
    }

    internal TextBoxFormInput(RuntimeCoreNet.GeneratedWrappers.CoreTextBoxFormInput textBoxFormInput) : base(textBoxFormInput)
    {
    }

    /// <summary>
    /// Gets the maximum allowed length of the string value.
    /// </summary>
    public uint MaxLength => CoreTextBoxFormInput.MaxLength;

    /// <summary>
    /// Gets the minimum allowed length of the string value.
    /// </summary>
    public uint MinLength => CoreTextBoxFormInput.MinLength;
}
