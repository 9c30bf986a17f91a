using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

using System.Diagnostics.CodeAnalysis;
using System;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Displays a series of field entries, organized as a field label and its associated data value.
    /// </summary>
    /// <since>100.3.0</since>
    public sealed class FieldsPopupElement : PopupElement
    {
        #region Private Members

        /// <summary>
        /// These caches are filled on first read and never cleared in this class. Later core
        /// changes to the labels or formatted values are not reflected after the first read.
        /// </summary>
        private PopupFieldCollection? _lazyFields;
        private IReadOnlyList<string>? _lazyLabels;
        private IReadOnlyList<string>? _lazyFormattedValues;

        #endregion
        #region Internal Methods
        /// <summary>
        /// The cast is valid because every construction path supplies a CoreFieldsPopupElement.
        /// </summary>
        internal CoreFieldsPopupElement CoreFieldsPopupElement => (CoreFieldsPopupElement)CorePopupElement;

        [return: NotNullIfNotNull("corePopupElement")]
        internal static FieldsPopupElement? CreateFromCore(CoreFieldsPopupElement? corePopupElement)
        {
            if (corePopupElement == null)
                return null;
            return new FieldsPopupElement(corePopupElement);
        }
        private FieldsPopupElement(CoreFieldsPopupElement corePopupElement) : base(corePopupElement)
        {
        }
        #endregion

        #region Public API
        #region Public Constructors

        /// <summary>
        /// Constructs a fields element using the specified collection of fields.
        /// </summary>
        /// <param name="fields">Collection of <see cref="PopupField"/> objects that are used to describe each field's
        /// name, label, and value.</param>
        /// <since>100.3.0</since>
        public FieldsPopupElement(IEnumerable<PopupField> fields) : this(new CoreFieldsPopupElement(ArrayBuilder.Empty(CoreElementType.PopupField)))
        {
            // The check runs only after the base element has already been built with an empty
            // array, because a constructor chain cannot validate before calling this(...). The
            // fields are then added through the wrapping collection so that the core array fills
            // too.
            if (fields == null)
                throw new ArgumentNullException(nameof(fields));
            ((PopupFieldCollection)Fields).AddRange(fields);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets descriptive text that appears below the title.
        /// </summary>
        /// <since>100.3.0</since>
        public string Description
        {
            get { return CoreFieldsPopupElement.Description; }
            // Null is stored as an empty string.
            set { CoreFieldsPopupElement.Description = value ?? string.Empty; }
        }

        /// <summary>
        /// Gets the collection of <see cref="PopupField"/> objects that describe the field name, label, and value to be displayed.
        /// </summary>
        /// <since>100.3.0</since>
        public IList<PopupField> Fields => RuntimeLazy.GetNonNull(ref _lazyFields, _thisLock, CoreFieldsPopupElement, c => new PopupFieldCollection(c.Fields));

        /// <summary>
        /// Gets or sets the fields element heading.
        /// </summary>
        /// <since>100.3.0</since>
        public string Title
        {
            get { return CoreFieldsPopupElement.Title; }
            set { CoreFieldsPopupElement.Title = value ?? string.Empty; }
        }

        #endregion

        #region Public Read-only Properties

        /// <summary>
        /// Gets a list of field names that are changed due to desiredLocale. If desiredLocale is not set through PopupDefinition, this will be empty.
        /// </summary>
        /// <since>100.13.0</since>
        public IReadOnlyList<string> Labels => RuntimeLazy.GetNonNull(ref _lazyLabels, _thisLock, CoreFieldsPopupElement, cr => cr.Labels.AsReadOnlyList(e => e.GetValueAsString()));

        /// <summary>
        /// Gets a list of field values that are changed due to desiredLocale. If desiredLocale is not set through PopupDefinition, this will be empty.
        /// </summary>
        /// <since>100.13.0</since>
        public IReadOnlyList<string> FormattedValues => RuntimeLazy.GetNonNull(ref _lazyFormattedValues, _thisLock, CoreFieldsPopupElement, cr => cr.FormattedValues.AsReadOnlyList(e => e.GetValueAsString()));

        #endregion

        #endregion
    }
}
