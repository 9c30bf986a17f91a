using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>
    /// A runtime feature form.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A Feature Form encapsulates the information needed to display, edit, and update a fields for a feature.
    /// </para>
    /// <para>
    /// A Feature Form includes a Feature Form Definition which describes the structure of a form; a Feature Form Element which represent the constituent elements for a
    /// form such as fields, subtypes, attachments, and group headings; and a Field that maps to the editable drop-down input fields.
    /// </para>
    /// <para>
    /// A Feature Form can be created from a FeatureFormDefinition or from a FeatureLayer. When creating a Feature Form from a FeatureLayer, the layer must be configured
    /// to allow for layer forms to be authored using the ArcGIS Pro Form Testing tool.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    public sealed class FeatureForm : System.ComponentModel.INotifyPropertyChanged, ICoreCallback_FeatureForm_ValidationErrorsChanged, ICoreCallback_FeatureForm_TitleChanged, ICoreCallback_FeatureForm_HasEditsChanged
    {
        /// <summary>
        /// The core form that every property reads through. The constructor also registers this
        /// object to receive its error, title and HasEdits callbacks.
        /// </summary>
        private readonly CoreFeatureForm _coreReference;
        /// <summary>
        /// Captured at creation. PropertyChanged is raised through this context, and it is handed
        /// to every element and attachment wrapper so their notifications use the same context.
        /// </summary>
        private readonly SynchronizationContext _context;
        /// <summary>
        /// Null is a valid cached result here, because a form whose own elements already include
        /// attachments has no default element.
        /// </summary>
        private AttachmentsFormElement? _lazyDefaultAttachmentsElement;
        /// <summary>
        /// Records that the default element was fetched, so a null result is cached rather than
        /// looked up again on every read.
        /// </summary>
        private bool _lazyDefaultAttachmentsElementInitialized;
        private FeatureFormDefinition? _lazyDefinition;
        /// <summary>
        /// Built once on first read. Each entry is wrapped through FormElement.CreateFromCore, so
        /// unknown element kinds still appear in the list.
        /// </summary>
        private IReadOnlyList<FormElement>? _lazyElements;
        private ArcGISFeature? _lazyFeature;
        private IDictionary<string, IEnumerable<Exception>>? _lazyValidationErrors;
        private System.ComponentModel.PropertyChangedEventHandler? _propertyChangedEventHandler;

        /// <summary>
        /// Tells the compiler that a non-null core form always yields a non-null wrapper, so
        /// callers passing one need no null check.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(featureForm))]
        internal static FeatureForm? CreateFromCore(CoreFeatureForm featureForm, SynchronizationContext context)
        {
            // A missing core form maps to a missing wrapper rather than an exception.
            if (featureForm == null)
                return null;

            return new FeatureForm(featureForm, context);
        }

        /// <summary>
        /// A single lock guards every lazy field here. Two threads reading a property for the first
        /// time therefore build only one wrapper.
        /// </summary>
        private readonly object _thisLock = new object();

        internal FeatureForm(CoreFeatureForm featureForm, SynchronizationContext context)
        {
            _coreReference = featureForm;
            // From here on, the core calls back into this object. Each callback becomes a
            // PropertyChanged for the matching property.
            _coreReference.SetValidationErrorsChangedCallback(this);
            _coreReference.SetTitleChangedCallback(this);
            _coreReference.SetHasEditsChangedCallback(this);
            _context = context;
        }

        /// <summary>
        /// Gets the default attachments element created from the authored field forms.
        /// </summary>
        /// <value>The default attachments element.</value>
        /// <remarks><para>If a field form must be authored to support attachments. If an existing field form does not already contain an attachments element, this property
        /// will return an additional attachments element created automatically.
        /// For fields forms which already include an attachments element, that element will be included in <see cref="Elements"/> and this property will return <c>null</c>.</para>
        /// <para>Use this property as a convenience for creating simple attachment UI. set <see cref="AttachmentsFormElement.DisplayFilter"/> to specify which attachments to include in <see cref="DefaultAttachmentsElement"/>.
        /// If a field form includes multiple attachment elements, use <see cref="Elements"/> to find all such elements.</para></remarks>
        /// <since>200.3.0</since>
        public AttachmentsFormElement? DefaultAttachmentsElement => RuntimeLazy.Get(ref _lazyDefaultAttachmentsElement, ref _lazyDefaultAttachmentsElementInitialized, _thisLock, _coreReference, c => AttachmentsFormElement.CreateFromCore(c.DefaultAttachmentsElement, _context));

        /// <summary>
        /// Gets the feature form definition, which specifies the form element and expression structure of the feature form.
        /// </summary>
        /// <value>A FeatureFormDefinition object specifying the structure of the form.</value>
        /// <since>200.3.0</since>
        public FeatureFormDefinition Definition => RuntimeLazy.GetNonNull(ref _lazyDefinition, _thisLock, _coreReference, c => FeatureFormDefinition.CreateFromCore(c.Definition));

        /// <summary>
        /// Gets a description of the feature form definition provided by its author.
        /// </summary>
        /// <value>A plain text string.</value>
        /// <since>200.3.0</since>
        public string Description => _coreReference.Description;

        /// <summary>
        /// Gets the ordered collection of elements contained within this form.
        /// </summary>
        /// <value>A list of <see cref="FormElement"/> objects, ordered as authored by the feature form definition.
        /// The list will include <see cref="AttachmentsFormElement"/>, <see cref="FieldFormElement"/>, <see cref="GroupFormElement"/>, <see cref="TextFormElement"/> and <see cref="UtilityAssociationsFormElement"/> objects.</value>
        /// <since>200.3.0</since>
        public IReadOnlyList<FormElement> Elements => RuntimeLazy.GetNonNull(ref _lazyElements, _thisLock, this, ff => ff._coreReference.Elements.AsReadOnlyList(e => FormElement.CreateFromCore(e.GetValueAsFormElement(), ff._context)));

        /// <summary>
        /// Gets the <see cref="Esri.ArcGISRuntime.Data.ArcGISFeature">ArcGIS feature</see> backing this form.
        /// </summary>
        /// <value>An <see cref="ArcGISFeature"/>.</value>
        /// <remarks>To submit edits back to the source of the feature (i.e. its <see cref="Feature.FeatureTable"/>), call <see cref="Feature.Table.UpdateFeatureAsync(Feature)"/> after calling <see cref="FinishEditingAsync"/>.</remarks>
        /// <since>200.3.0</since>
        public ArcGISFeature Feature => RuntimeLazy.GetNonNull(ref _lazyFeature, _thisLock, _coreReference, c => ArcGISFeature.CreateFromCore(c.Feature));

        /// <summary>
        /// Gets whether to preserve edited values in the <see cref="FeatureForm.Feature"/> feature's attributes when those fields are hidden in the ui.
        /// </summary>
        /// <value><c>true</c> to preserve values; <c>false</c> to drop values.</value>
        /// <remarks>The <see cref="FeatureForm.Feature"/> feature's attributes will be kept in sync with the user's edits into the form using <see cref="FormInput"/> inputs. When fields are hidden as a result of expressions,
        /// <see cref="FeatureForm.PreserveFieldValuesWhenHidden"/> determines whether current edits are preserved or dropped when the field elements for those fields return IsVisible = <c>false</c>. The default value is <c>true</c>.
        /// </remarks>
        /// <since>200.3.0</since>
        public bool PreserveFieldValuesWhenHidden => _coreReference.PreserveFieldValuesWhenHidden;

        /// <summary>
        /// Gets a string represting the feature form's title as authored.
        /// </summary>
        /// <value>A string represting the feature form's title as authored.</value>
        /// <since>200.3.0</since>
        public string Title => _coreReference.Title;

        /// <summary>
        /// Gets whether the feature form has any edits recorded by the <see cref="FeatureForm.Feature"/> feature.
        /// </summary>
        /// <value>Whether the feature form has any edits recorded by the <see cref="FeatureForm.Feature"/> feature.</value>
        /// <since>200.3.0</since>
        public bool HasEdits => _coreReference.HasEdits;

        /// <summary>
        /// Discards all edits so far in the feature form, resetting all edited fields back to their original values.
        /// </summary>
        /// <since>200.3.0</since>
        public void DiscardEdits()
        {
            // The core resets its values first. Refreshing the cached feature before this would
            // copy the edited values back in.
            _coreReference.DiscardEdits();
            // Only wrappers that were already read need refreshing. If Feature was never read, the
            // first read builds it from the already reset core.
            _lazyFeature?.RefreshAttributes();
            // Only the default attachments element is told, and only if it has already been read.
            _lazyDefaultAttachmentsElement?.ClearAttachments();
        }

        /// <summary>
        /// Evaluates all expressions contained within the form and applies the results to all elements. Returns a collection of any errors that may have occurred while evaluating the expressions.
        /// </summary>
        /// <returns>A collection containing any exceptions that may have occurred while evaluating the expressions.</returns>
        /// <remarks>Accessing the <see cref="Elements"/> collection prior to evaluating the expressions will return the default values for the elements. Once <see cref="EvaluateExpressionsAsync"/> is called,
        /// the result of the expression evaluation will be applied to the values in each element in <see cref="Elements"/> collection.
        /// </remarks>
        /// <since>200.3.0</since>
        public async Task<IEnumerable<FormExpressionEvaluationException>> EvaluateExpressionsAsync()
        {
            // The continuation does not need the app's context, so the refresh and the wrapping
            // below may run on a pool thread.
            var errors = await _coreReference.EvaluateExpressionsAsync().AsTask().ConfigureAwait(false);
            // Evaluation can write calculated values into the feature's attributes, so the cached
            // feature is refreshed after it completes.
            _lazyFeature?.RefreshAttributes();
            // Each core error becomes a FormExpressionEvaluationException. No errors gives an
            // empty list, not null.
            return errors!.GetValueAsArray().AsReadOnlyList(e => new FormExpressionEvaluationException(e.GetValueAsFormExpressionEvaluationError()));
        }

        /// <summary>
        /// Completes the editing process for any unsaved edits prior to applying the edits to the source data.
        /// </summary>
        /// <returns>A task that represents the asynchronous operation.</returns>
        /// <remarks>Use this method after calling <see cref="EvaluateExpressionsAsync"/> as part of the editing process.</remarks>
        /// <since>200.3.0</since>
        public Task FinishEditingAsync() => _coreReference.FinishEditingAsync().AsTask();

        /// <summary>
        /// Gets a dictionary of validation errors, if any, that exist after expression evaluation.
        /// </summary>
        /// <value>A dictionary of validation errors.</value>
        /// <remarks>If a field has an error, the value of that field will be in the dictionary, and the
        /// value of the dictionary for the field name key will be a collection containing one or more errors. Since there may be multiple
        /// errors on a single field, the error is stored as <see cref="System.Exception"/> objects. Untranslated errors have a
        /// <see cref="System.Exception.Message"/> property that may provide an untranslated reason for the error.</remarks>
        /// <since>200.3.0</since>
        public IDictionary<string, IEnumerable<Exception>> ValidationErrors => RuntimeLazy.GetNonNull(ref _lazyValidationErrors, _thisLock, _coreReference, c => c.ValidationErrors.AsStringKeyedDictionary<IEnumerable<Exception>>(elm => elm.GetValueAsArray().AsReadOnlyList(e => ArcGISException.CreateFromCore(e.GetValueAsError()))));

        /// <summary>
        /// The new errors passed in are not kept. They are disposed, and the cache is dropped so
        /// the next read of ValidationErrors rebuilds it from the core.
        /// </summary>
        void ICoreCallback_FeatureForm_ValidationErrorsChanged.ValidationErrorsChanged(CoreDictionary errors)
        {
            errors.Dispose();
            _lazyValidationErrors = null;
            RaisePropertyChanged(nameof(ValidationErrors));
        }

        /// <summary>
        /// Title has no cache to clear, because it always reads the core, so the argument is
        /// unused.
        /// </summary>
        void ICoreCallback_FeatureForm_TitleChanged.TitleChanged(string title) => RaisePropertyChanged(nameof(Title));

        /// <summary>
        /// HasEdits has no cache, so the passed flag is unused and readers query the core again.
        /// </summary>
        void ICoreCallback_FeatureForm_HasEditsChanged.HasEditsChanged(bool hasEdits) => RaisePropertyChanged(nameof(HasEdits));

        /// <summary>
        /// Explicit implementation: handlers attach only through the INotifyPropertyChanged
        /// interface, which is how binding frameworks subscribe.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler? System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add => _propertyChangedEventHandler += value;
            remove => _propertyChangedEventHandler -= value;
        }

        /// <summary>
        /// Handlers are invoked via the captured context, so bindings see changes on the app's
        /// context.
        /// </summary>
        private void RaisePropertyChanged(string propertyName) => EventHelper.InvokeSyncContext(_propertyChangedEventHandler, _context, this, propertyName);
    }
}
