using System;

using Esri.ArcGISRuntime.Internal;

using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms;

/// <summary>
/// A datetime picker form input.
/// </summary>
public sealed class DateTimePickerFormInput : FormInput
{
    /// <summary>
    /// The base reference is always the date time picker core type, because the only constructor
    /// takes one.
    /// </summary>
    private CoreDateTimePickerFormInput CoreDateTimePickerFormInput => (CoreDateTimePickerFormInput)CoreReference;

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("dateTimePickerFormInput")]
    internal static DateTimePickerFormInput? CreateFromCore(CoreDateTimePickerFormInput? dateTimePickerFormInput)
    {
        // A null core input yields null, matching the NotNullIfNotNull contract.
        if (dateTimePickerFormInput == null)
            return null;
        return new DateTimePickerFormInput(dateTimePickerFormInput);
    }

    internal DateTimePickerFormInput(CoreDateTimePickerFormInput dateTimePickerFormInput) : base(dateTimePickerFormInput)
    {
    }

    /// <summary>
    /// Gets a value indicating if the UI should show time.
    /// </summary>
    public bool IncludeTime => CoreDateTimePickerFormInput.IncludeTime;

    /// <summary>
    /// The maximum value allowed. If no value is set, then the widget will not enforce a maximum value.
    /// </summary>
    public DateTime? Max
    {
        get
        {
            // A missing core bound maps to null, meaning no maximum is enforced; the value is
            // converted again on every read.
            if (CoreDateTimePickerFormInput.Max is { } maxDate)
            {
                return maxDate.ToDateTime();
            }
            return null;
        }
    }

    /// <summary>
    /// The minimum value allowed. If no value is set, then the widget will not enforce a minimum value.
    /// </summary>
    public DateTime? Min
    {
        get
        {
            // A missing core bound maps to null, meaning no minimum is enforced; the value is
            // converted again on every read.
            if (CoreDateTimePickerFormInput.Min is { } minDate)
            {
                return minDate.ToDateTime();
            }
            return null;
        }
    }
}
