using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>
    /// A field element in a runtime <see cref="FeatureForm"/>.
    /// </summary>
    /// <remarks>
    /// <para>A <see cref="FieldFormElement"/> represents the editable field value in a <see cref="FeatureForm"/>.</para>
    /// <para>
    /// Similar to the <see cref="GroupFormElement"/> and <see cref="AttachmentsFormElement"/>, a <see cref="FieldFormElement"/> is used to map the displayed elements in
    /// a user interface (UI) to the individual <see cref="FieldFormElement"/> objects for a <see cref="FeatureForm"/>.
    /// </para>
    /// <para>
    /// A user interface in a mobile app displays a number of controls that correspond to both the available field groups and attachments in a form, and then a number of controls for adding
    /// or editing fields and attachments within each group. Each field control in the UI corresponds to a field element.
    /// </para>
    /// <para>
    /// The set of available field elements is defined in the form definition. Each field element has a value (which is the field value displayed and edited by the user), a field type
    /// (for instance, Text, Short, Long, Double, Date, and so on), a field name (a unique value that corresponds to the field name in the database), a hint (provided by the author
    /// of the form), and optionally a domain, which if present contains the options available for the field. If there is no domain, the control is free-form.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    public sealed class FieldFormElement : FormElement, ICoreCallback_FieldFormElement_IsEditableChanged, ICoreCallback_FieldFormElement_IsRequiredChanged, ICoreCallback_FieldFormElement_ValueChanged, ICoreCallback_FieldFormElement_ValidationErrorsChanged
    {
        /// <summary>
        /// Raised only after a successful UpdateValue call, on the caller's thread rather than the
        /// sync context. Value changes made by expression evaluation do not raise it.
        /// </summary>
        internal event EventHandler? UpdateValueCalled;

        /// <summary>
        /// Domain, Input and Value can each legitimately be null. Each therefore has a separate
        /// initialized flag, so a null result is cached instead of being fetched again.
        /// </summary>
        private Domain? _lazyDomain;
        private bool _lazyDomainInitialized;
        private FormInput? _lazyInput;
        private bool _lazyInputInitialized;
        private object? _lazyValue;
        private bool _lazyValueInitialized;
        /// <summary>
        /// No flag is needed, because this list is never null. An element without errors caches an
        /// empty list.
        /// </summary>
        private IEnumerable<Exception>? _lazyValidationErrors;

        /// <summary>
        /// This cast always succeeds, because the only constructor takes a CoreFieldFormElement and
        /// passes it to the base as CoreReference.
        /// </summary>
        private CoreFieldFormElement CoreFieldFormElement => (CoreFieldFormElement)CoreReference;

        [return: NotNullIfNotNull(nameof(fieldFormElement))]
        internal static FieldFormElement? CreateFromCore(CoreFieldFormElement? fieldFormElement, SynchronizationContext context) =>
            fieldFormElement?.CreateInstanceOwner(c => new FieldFormElement((CoreFieldFormElement)c, context));

        /// <summary>
        /// The four callbacks map core changes to PropertyChanged for IsEditable, IsRequired, Value
        /// and FormattedValue, and ValidationErrors.
        /// </summary>
        internal FieldFormElement(CoreFieldFormElement fieldFormElement, SynchronizationContext context) : base(fieldFormElement, context)
        {
            fieldFormElement.SetIsEditableChangedCallback(this);
            fieldFormElement.SetIsRequiredChangedCallback(this);
            fieldFormElement.SetValueChangedCallback(this);
            fieldFormElement.SetValidationErrorsChangedCallback(this);
        }

        /// <summary>
        /// Gets the domain for this form field element.
        /// </summary>
        /// <value>A <see cref="Domain"/> object, or <c>null</c> if no domain was defined for the form field element.</value>
        /// <since>200.3.0</since>
        public Domain? Domain => RuntimeLazy.Get(ref _lazyDomain, ref _lazyDomainInitialized, _thisLock, CoreFieldFormElement, c => Domain.CreateFromCore(c.Domain));

        /// <summary>
        /// Gets the field name data of this form field element.
        /// </summary>
        /// <value>The field name string value.</value>
        /// <since>200.3.0</since>
        public string FieldName => CoreFieldFormElement.FieldName;

        /// <summary>
        /// Gets the field type data of this form field element.
        /// </summary>
        /// <value>The field type.</value>
        /// <since>200.3.0</since>
        public FieldType FieldType => (FieldType)CoreFieldFormElement.FieldType;

        /// <summary>
        /// Gets the string representation of the value specified to the input element for this form field element.
        /// </summary>
        /// <value>The string value of the formatted value.</value>
        /// <remarks>The <see cref="FormattedValue"/> object is created when setting the input value. <see cref="FormattedValue"/> is null until an input element has been set.
        /// <see cref="FormattedValue"/> can also be set via an element <see cref="FormExpression"/>. The value can differ from the object returned by the <see cref="FieldFormElement.Value"/> property because it is intended for display.
        /// Any errors generated while evaluating the input expression are returned by the <see cref="ValidationErrors"/> property.</remarks>
        /// <since>200.3.0</since>
        public string? FormattedValue => CoreFieldFormElement.FormattedValue;

        /// <summary>
        /// Gets whether the input expression is set for this form field element.
        /// </summary>
        /// <value>Whether an input expression is configured.</value>
        /// <since>200.3.0</since>
        public bool HasValueExpression => CoreFieldFormElement.HasValueExpression;

        /// <summary>
        /// Gets a string representation of the constraint value region for this form field element.
        /// </summary>
        /// <value>A string value of the constraint value region.</value>
        /// <remarks>Returns the minimum and maximum array length if array data, or the minimum and maximum character length if text data. Retuns the minimum and maximum time range if date data. Returns the minimum and maximum numeric values if numeric data.</remarks>
        /// <since>200.3.0</since>
        public string? Hint => CoreFieldFormElement.Hint;

        /// <summary>
        /// Gets and sets the input element associated with this form field element.
        /// </summary>
        /// <value>A <see cref="FormInput"/> object.</value>
        /// <remarks>May be a <see cref="FieldInput"/>, <see cref="FieldInput"/>, <see cref="RatingInput"/>, <see cref="BarcodeScannerInput"/>, <see cref="ComboBoxInput"/>,<see cref="TextAreaInput"/>,
        /// <see cref="SwitchInput"/>, <see cref="SignatureAreaInput"/>, <see cref="DateTimePickerInput"/>, or <see cref="RadioButtonInput"/>.
        /// If the <see cref="FieldInput.IsEditable"/> property is set to <c>false</c>, this property will return <c>null</c>.</remarks>
        /// <since>200.3.0</since>
        public FormInput? Input => RuntimeLazy.Get(ref _lazyInput, ref _lazyInputInitialized, _thisLock, CoreFieldFormElement, c => FormInput.CreateFromCore(c.Input));

        /// <summary>
        /// Gets whether this form field element is editable. If true, the form element can be edited.
        /// </summary>
        /// <value>Whether the form field element is editable.</value>
        /// <remarks><see cref="FieldFormElement.IsEditable"/> is set to <c>false</c> when a form expression uses FieldFormElement.SetEditable( <c>false</c>) to cause the field to become non-editable. </remarks>
        /// <since>200.3.0</since>
        public bool IsEditable => CoreFieldFormElement.IsEditable;

        /// <summary>
        /// A flag indicating whether this field element requires a value.
        /// </summary>
        /// <value><c>true</c> if this instance is required; otherwise, <c>false</c>.</value>
        /// <remarks>Set to <c>false</c> when a form expression uses FieldFormElement.SetRequired to make this field optional. </remarks>
        /// <since>200.3.0</since>
        public bool IsRequired => CoreFieldFormElement.IsRequired;

        /// <summary>
        /// The object indicating the original value as authored.
        /// </summary>
        /// <value>The object representation of the value.</value>
        /// <remarks>The value is assigned a default value from the <see cref="FeatureForm.Feature"/> initialized by populating a new feature from attribute field values. If the feature is new, its attribute fields are initialized from the feature table the feature instance was instantiated from with the value of each attribute.
        /// The value, once initialized for a new feature, meets the value types and constraints authored in the layer form definition.
        /// The value is updated after each call to <see cref="FieldFormElement.UpdateValue(object)"/> and then with each evaluation of form expressions using the <see cref="FeatureForm.EvaluateExpressionsAsync"/> request.
        /// A new form expression evaluation request with the initial input value may update the value with a new value based on the form expression configuration.
        /// A new form expression evaluation request may also clear the value (set to null) by identifying the value as beyond the minimum or maximum value or length authored in the form definition.</remarks>
        /// <since>200.3.0</since>
        public object? Value => RuntimeLazy.Get(ref _lazyValue, ref _lazyValueInitialized, _thisLock, CoreFieldFormElement, c =>
        {
            // A missing core value means the field is empty. Null is returned and cached like any
            // other value.
            var value = c.Value;
            if (value == null)
                return null;

            // A payload type with no managed equivalent throws here instead of producing an
            // unexpected object.
            return value.GetValueAsObject(true);
        });

        /// <summary>
        /// Gets the validation errors, if any, that exist for this form field element after expression evaluation.
        /// </summary>
        /// <value>A collection of form validation errors.</value>
        /// <remarks>Calls to <see cref="FeatureForm.EvaluateExpressionsAsync()"/> will validate and clear errors to <see cref="ValidationErrors"/> for field elements accordingly.
        /// <see cref="FeatureForm.EvaluateExpressionsAsync()"/> can be safely called repeatedly in a loop while iterating the <see cref="FeatureForm.Elements"/> to collect and display ongoing errors.</remarks>
        /// <since>200.3.0</since>
        public IEnumerable<Exception> ValidationErrors => RuntimeLazy.GetNonNull(ref _lazyValidationErrors, _thisLock, CoreFieldFormElement, c => c.ValidationErrors.AsReadOnlyList(e => ArcGISException.CreateFromCore(e.GetValueAsError())));

        #region Field Actions

        /// <summary>
        /// Updates the value for this form element.
        /// </summary>
        /// <param name="value">The object representation of the new value.</param>
        /// <remarks>Updates the <see cref="Value"/> when the current editing value is authored using the <see cref="FormInput"/>.</remarks>
        /// <since>200.3.0</since>
        public void UpdateValue(object? value)
        {
            // ToCoreElement is an extension method, so it is also called for a null value.
            CoreFieldFormElement.UpdateValue(value.ToCoreElement());
            // Raised only after the core accepted the value. If the core update throws, listeners
            // are not notified.
            UpdateValueCalled?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// IsEditable always reads the core, so only a notification is needed.
        /// </summary>
        void ICoreCallback_FieldFormElement_IsEditableChanged.IsEditableChanged(bool isEditable) => RaisePropertyChanged(nameof(IsEditable));

        /// <summary>
        /// IsRequired always reads the core, so only a notification is needed.
        /// </summary>
        void ICoreCallback_FieldFormElement_IsRequiredChanged.IsRequiredChanged(bool isRequired) => RaisePropertyChanged(nameof(IsRequired));

        void ICoreCallback_FieldFormElement_ValueChanged.ValueChanged(CoreElement? value)
        {
            // The new value passed in is not used; the getter reads it from the core again.
            value?.Dispose();
            // Cleared under the same lock the getter uses, so a concurrent first read cannot store
            // a stale value after the clear.
            RuntimeLazy.Clear(out _lazyValue, out _lazyValueInitialized, _thisLock);
            RaisePropertyChanged(nameof(Value));
            // FormattedValue follows the value and has no callback of its own, so it is announced
            // here as well.
            RaisePropertyChanged(nameof(FormattedValue));
        }

        void ICoreCallback_FieldFormElement_ValidationErrorsChanged.ValidationErrorsChanged(CoreArray errors)
        {
            // Same pattern as the form-level errors: the passed array is disposed and the next
            // read rebuilds the list from the core.
            errors.Dispose();
            _lazyValidationErrors = null;
            RaisePropertyChanged(nameof(ValidationErrors));
        }

        #endregion Field Actions
    }
}
