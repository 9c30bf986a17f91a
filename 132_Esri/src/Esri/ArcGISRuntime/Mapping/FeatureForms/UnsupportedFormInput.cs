using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms;

/// <summary>
/// A form input of a type not supported by this version of the Runtime SDK.
/// </summary>
internal sealed class UnsupportedFormInput : FormInput
{
    /// <summary>
    /// Used as the fallback for any native input kind without its own wrapper.
    /// </summary>
    [return: NotNullIfNotNull(nameof(formInput))]
    internal static UnsupportedFormInput? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreFormInput? formInput)
    {
        // A null input yields null, though the base factory already handles null first.
        return formInput is not null ? new UnsupportedFormInput(formInput) : null;
    }

    private UnsupportedFormInput(RuntimeCoreNet.GeneratedWrappers.CoreFormInput formInput) : base(formInput)
    {
    }
}
