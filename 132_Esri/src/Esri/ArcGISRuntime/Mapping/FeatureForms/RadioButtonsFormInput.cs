using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms;

/// <summary>
/// A radio buttons input used to specify a value for an associated field.
/// </summary>
public sealed class RadioButtonsFormInput : FormInput
{
    /// <summary>
    /// Cached on first read of CodedValues and reused afterwards.
    /// </summary>
    private System.Collections.Generic.IReadOnlyList<CodedValue>? _lazyCodedValues;
    /// <summary>
    /// Safe to cast because the only constructor takes the radio buttons native type.
    /// </summary>
    private RuntimeCoreNet.GeneratedWrappers.CoreRadioButtonsFormInput CoreRadioButtonsFormInput => (RuntimeCoreNet.GeneratedWrappers.CoreRadioButtonsFormInput)this.CoreReference;

    [return: NotNullIfNotNull(nameof(radioButtonsFormInput))]
    internal static RadioButtonsFormInput? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreRadioButtonsFormInput? radioButtonsFormInput)
    {
        // Returns a new wrapper on every call; no instance is reused for the same native input.
        return radioButtonsFormInput is not null ? new RadioButtonsFormInput(radioButtonsFormInput) : null;
    }

    internal RadioButtonsFormInput(RuntimeCoreNet.GeneratedWrappers.CoreRadioButtonsFormInput radioButtonsFormInput) : base(radioButtonsFormInput)
    {
    }

    /// <summary>
    /// Gets the list of coded values associated with this radio buttons input.
    /// </summary>
    public IReadOnlyList<CodedValue> CodedValues => RuntimeLazy.GetNonNull(ref _lazyCodedValues, _thisLock, CoreRadioButtonsFormInput, c => c.CodedValues.AsReadOnlyListCodedValue());

    /// <summary>
    /// Gets the label to be used for the no value option.
    /// </summary>
    public string NoValueLabel => this.CoreRadioButtonsFormInput.NoValueLabel;

    /// <summary>
    /// Gets the option that determines how the no value option is presented.
    /// </summary>
    public FormInputNoValueOption NoValueOption => (FormInputNoValueOption)this.CoreRadioButtonsFormInput.NoValueOption;
}
