/*
 * Exposes one popup field's value to data binding, reading and writing it through the shared
 * PopupManager and raising PropertyChanged so bound views refresh. Assigning Value writes through
 * the manager and then announces Value, ValidationError, FormattedValue and HasChanges. HasChanges
 * compares the GeoElement's stored attribute with the manager's current value.
 */
using System;
using System.ComponentModel;
using Esri.ArcGISRuntime.Mapping.Popups;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    [Obsolete("Use Popup for viewing and FeatureForm for editing features")]
    public class PopupFieldValue : INotifyPropertyChanged
    {
        private readonly PopupManager _manager;

        internal PopupFieldValue(PopupField field, PopupManager manager)
        {
            Field = field;
            _manager = manager;
        }

        public PopupField Field { get; }

        public object Value
        {
            get
            {
                return _manager.GetFieldValue(Field);
            }

            set
            {

                // While editing, each assignment is written and announced without the equality
                // checks below, so even a repeated value refreshes validation and change state.
                if (_manager.IsEditing)
                {
                    _manager.UpdateValue(value, Field);
                    //Fire Event
                    RaisePropertyChanged(nameof(Value));
                    RaisePropertyChanged(nameof(ValidationError));
                    RaisePropertyChanged(nameof(FormattedValue));

                    RaisePropertyChanged(nameof(HasChanges));
                    return;
                }

                // Outside editing, an assignment equal to the current value is dropped with no
                // event.
                var val = Value;

                if (value == null && val == null)
                {
                    return;
                }
                else
                {
                    // A string matching the displayed text also counts as unchanged, e.g.
                    // assigning "12.5" when FormattedValue is "12.5" writes nothing.
                    if ((value?.Equals(val) ?? false) || (value is string text && text == FormattedValue))
                    {
                        return;
                    }
                    else if ((_manager.ConvertToFieldType(value, Field) as object)?.Equals(val) ?? false)
                    {
                        // Catches input that differs only in type, such as text that converts to
                        // the stored value.
                        return;
                    }
                    else
                    {
                        _manager.UpdateValue(value, Field);
                        //Fire Event
                        RaisePropertyChanged(nameof(Value));
                        RaisePropertyChanged(nameof(ValidationError));
                        RaisePropertyChanged(nameof(FormattedValue));


                        RaisePropertyChanged(nameof(HasChanges));
                    }
                }

            }
        }

        public string FormattedValue
        {
            get { return _manager.GetFormattedValue(Field); }
        }

        public Exception? ValidationError
        {
            get { return _manager.GetValidationError(Field); }
        }

        public Exception? ValidationWarning
        {
            get { return _manager.GetValidationWarning(Field); }
        }

        public object? OriginalValue
        {
            get
            {
                // The original comes straight from the GeoElement's attributes; a field name
                // absent there yields null rather than an exception.
                if(!_manager.Popup.GeoElement.Attributes.TryGetValue(Field.FieldName, out var newVal))
                    return null;

                return newVal;
            }
        }

        public bool HasChanges
        { 
            get {
                try
                {
                     // The static Equals treats two nulls as equal, and any exception while
                     // reading either value reports a change.
                     return !Equals(OriginalValue, Value);
                } catch { return true;  }
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        internal void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// ValidationError is not announced here, only the value, original and change state.
        /// </summary>
        internal void OnAttributesChanged()
        {
            RaisePropertyChanged(nameof(Value));
            RaisePropertyChanged(nameof(OriginalValue));
            RaisePropertyChanged(nameof(FormattedValue));

            RaisePropertyChanged(nameof(HasChanges));
        }
    }
}
