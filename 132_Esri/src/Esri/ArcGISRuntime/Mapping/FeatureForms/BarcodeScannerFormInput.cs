using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms;

/// <summary>
/// A barcode scanner form input.
/// </summary>
public sealed class BarcodeScannerFormInput : FormInput
{
    /// <summary>
    /// The base reference is always the barcode core type, because the only constructor takes one.
    /// </summary>
    private CoreBarcodeScannerFormInput CoreBarcodeScannerFormInput => (CoreBarcodeScannerFormInput)CoreReference;

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("input")]
    internal static BarcodeScannerFormInput? CreateFromCore(CoreBarcodeScannerFormInput? input)
    {
        // A null core input yields null, matching the NotNullIfNotNull contract.
        if (input == null)
            return null;
        return new BarcodeScannerFormInput(input);
    }

    internal BarcodeScannerFormInput(CoreBarcodeScannerFormInput input) : base(input)
    {
    }

    /// <summary>
    /// Gets the maximum length of the barcode string expected by the form input widget.
    /// </summary>
    /// <remarks>
    /// When maxLength is greater than zero, the barcode will be validated against this maximum length.
    /// </remarks>
    public uint MaxLength => CoreBarcodeScannerFormInput.MaxLength;

    /// <summary>
    /// Gets the minimum length of the barcode string expected by the form input widget.
    /// </summary>
    /// <remarks>
    /// When minLength is greater than zero, the barcode will be validated against this minimum length.
    /// </remarks>
    public uint MinLength => CoreBarcodeScannerFormInput.MinLength;
}
