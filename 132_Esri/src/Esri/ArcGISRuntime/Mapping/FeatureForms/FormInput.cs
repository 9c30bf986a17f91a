using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms;

/// <summary>
/// Represents a form element that allows user input, such as a text box or a combo box.
/// </summary>
/// <remarks>Form input elements are typically used to capture structured data from users within a form-based
/// interface. Subclasses provide specific input types and behaviors. This class is not intended to be instantiated
/// directly.</remarks>
public abstract class FormInput
{
    [return: NotNullIfNotNull(nameof(formInput))]
    internal static FormInput? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreFormInput? formInput)
    {
        // Order matters only in that null is tested before the discard, so a null input gives null
        // rather than an unsupported input. Any native kind not listed falls back to
        // UnsupportedFormInput instead of throwing.
        return formInput switch
        {
            RuntimeCoreNet.GeneratedWrappers.CoreComboBoxFormInput c => ComboBoxFormInput.CreateFromCore(c),
            RuntimeCoreNet.GeneratedWrappers.CoreDateTimePickerFormInput c => DateTimePickerFormInput.CreateFromCore(c),
            RuntimeCoreNet.GeneratedWrappers.CoreRadioButtonsFormInput c => RadioButtonsFormInput.CreateFromCore(c),
            RuntimeCoreNet.GeneratedWrappers.CoreSwitchFormInput c => SwitchFormInput.CreateFromCore(c),
            RuntimeCoreNet.GeneratedWrappers.CoreTextAreaFormInput c => TextAreaFormInput.CreateFromCore(c),
            RuntimeCoreNet.GeneratedWrappers.CoreTextBoxFormInput c => TextBoxFormInput.CreateFromCore(c),
            RuntimeCoreNet.GeneratedWrappers.CoreBarcodeScannerFormInput c => BarcodeScannerFormInput.CreateFromCore(c),
            null => null,
            _ => UnsupportedFormInput.CreateFromCore(formInput),
        };
    }

    /// <summary>
    /// Shared with subclasses so that every lazily built property on one input is guarded by the
    /// same lock.
    /// </summary>
    private protected readonly object _thisLock = new object();

    /// <summary>
    /// Both caches stay null until first read and are then kept for the object's lifetime.
    /// </summary>
    private RuntimeStringObjectDictionary? _unknownJson;
    private RuntimeStringObjectDictionary? _unsupportedJson;
    private protected FormInput(RuntimeCoreNet.GeneratedWrappers.CoreFormInput formInput)
    {
        // The native object is kept for the whole life of this wrapper; every property reads
        // through it.
        CoreReference = formInput;
    }

    private protected RuntimeCoreNet.GeneratedWrappers.CoreFormInput CoreReference { get; }

    /// <summary>
    /// Gets a read-only dictionary containing key-value pairs from unrecognized JSON properties in the loaded format.
    /// </summary>
    /// <remarks>
    ///   <para>This is deprecated since version 200.8.0 as it will not be able to resolve host resources. Use <see cref="ToJson()" /> to get the full JSON content.</para>
    /// </remarks>
    [Obsolete("Use FormInput.ToJson() to get all the object's JSON data")]
    public IReadOnlyDictionary<string, object?> UnknownJson
    {
        get
        {
            // Built once under the lock, then the same dictionary is returned on later reads.
            return RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, CoreReference, c => new RuntimeStringObjectDictionary(c.UnknownJSON));
        }
    }

    /// <summary>
    /// Gets a read-only dictionary containing unsupported or unrecognized JSON properties for this form input.
    /// </summary>
    /// <remarks>
    /// This property provides access to a dictionary of key-value pairs that represent JSON properties not recognized or supported by the API. Use this to inspect or extract additional data that may be present in the form input JSON but is not exposed through typed properties.
    /// <para>This is deprecated since version 200.8.0 as it will not be able to resolve host resources. Use <see cref="ToJson()" /> to get the full JSON content.</para>
    /// </remarks>
    [Obsolete("Use FormInput.ToJson() to get all the object's JSON data")]
    public IReadOnlyDictionary<string, object?> UnsupportedJson
    {
        get
        {
            // Same once-only caching as UnknownJson, but over the unsupported JSON set.
            return RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, CoreReference, c => new RuntimeStringObjectDictionary(c.UnsupportedJSON));
        }
    }

    /// <summary>
    /// Returns a JSON representation of the current form input, including unknown or unsupported values.
    /// </summary>
    /// <returns>The JSON which only resolves URIs relative to the form element.</returns>
    public string ToJson()
    {
        // Not cached, so each call asks the native object for fresh JSON.
        return CoreReference.ToJSON();
    }
}
