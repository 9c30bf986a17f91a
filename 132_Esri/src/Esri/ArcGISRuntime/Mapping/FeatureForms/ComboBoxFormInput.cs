using System.Collections.Generic;

using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;

using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms;

/// <summary>
/// A combo box form input.
/// </summary>
public sealed class ComboBoxFormInput : FormInput
{
    /// <summary>
    /// The base reference is always the combo box core type, because the only constructor takes
    /// one.
    /// </summary>
    private CoreComboBoxFormInput CoreComboBoxFormInput => (CoreComboBoxFormInput)CoreReference;

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("comboBoxFormInput")]
    internal static ComboBoxFormInput? CreateFromCore(CoreComboBoxFormInput? comboBoxFormInput)
    {
        // A null core input yields null, matching the NotNullIfNotNull contract.
        if (comboBoxFormInput == null)
            return null;
        return new ComboBoxFormInput(comboBoxFormInput);
    }

    internal ComboBoxFormInput(CoreComboBoxFormInput comboBoxFormInput) : base(comboBoxFormInput)
    {
    }

    /// <summary>
    /// Gets all <see cref="CodedValue"/>s that may be selected for this widget.
    /// </summary>
    public IReadOnlyList<CodedValue> CodedValues
    {
        get
        {
            // The coded value list is wrapped on first access and then cached; no code in this
            // class ever clears it, so later core changes are not reflected.
            return RuntimeLazy.GetNonNull(ref _lazyCodedValues, _thisLock, CoreComboBoxFormInput,
                c => c.CodedValues.AsReadOnlyListCodedValue());
        }
    }
    private IReadOnlyList<CodedValue>? _lazyCodedValues;

    /// <summary>
    /// Gets the noValueLabel to be displayed when the combobox value is unassigned and the NoValueOption is set with
    /// <see cref="FormInputNoValueOption"/> <see cref="Esri.ArcGISRuntime.Mapping.FeatureForms.FormInputNoValueOption.ShowNoValueEntry"/>.
    /// </summary>
    public string? NoValueLabel => CoreComboBoxFormInput.NoValueLabel;

    /// <summary>
    /// Gets the noValueOption to mark the noValueOption type and UI representation of the form input.
    /// </summary>
    public FormInputNoValueOption NoValueOption => (FormInputNoValueOption)CoreComboBoxFormInput.NoValueOption;
}
