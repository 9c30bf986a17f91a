using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// A field in a popup. It contains properties for the field name, field label, tooltip, and other field properties.
    /// </summary>
    public sealed partial class PopupField
    {
        private readonly CorePopupField _coreReference;

        /// <summary>
        /// The flag lets a null Format be cached. Without it, a null value would look "not yet
        /// read" and be fetched from the core on every access.
        /// </summary>
        private PopupFieldFormat? _lazyFormat;
        private bool _lazyFormatInitialized;

        private readonly object _thisLock = new();

        #region Properties

        /// <summary>
        /// The name of the field. This property defaults to an empty string.
        /// </summary>
        public string FieldName
        {
            get { return _coreReference.FieldName; }
            set { _coreReference.FieldName = value; }
        }

        /// <summary>
        /// Determine the format from the field value. Configure the field format using this object
        /// in case the string content you want to display is too complex for <see cref="PopupField.StringFieldOption"/>.
        /// </summary>
        public PopupFieldFormat? Format
        {
            // The core format is wrapped once, on first read, under _thisLock. Later reads return
            // the cached wrapper, or the cached null.
            get => RuntimeLazy.Get(ref _lazyFormat, ref _lazyFormatInitialized, _thisLock, _coreReference, c => PopupFieldFormat.CreateFromCore(c.Format));
            set
            {
                // The core value, the cached wrapper and the flag are updated together under the
                // lock. A concurrent getter then never caches a wrapper that does not match the
                // core.
                lock (_thisLock)
                {
                    // Setting null clears the core format. Afterwards the getter returns null
                    // without asking the core again.
                    _coreReference.Format = value?.CorePopupFieldFormat;
                    _lazyFormat = value;
                    _lazyFormatInitialized = true;
                }
            }
        }

        /// <summary>
        /// Whether the field is editable.
        /// </summary>
        public bool IsEditable
        {
            get { return _coreReference.IsEditable; }
            set { _coreReference.IsEditable = value; }
        }

        /// <summary>
        /// Whether the field is visible. The default is true. If set to false, the field will be skipped when displaying anything within the content for Popup .
        /// </summary>
        public bool IsVisible
        {
            get { return _coreReference.IsVisible; }
            set { _coreReference.IsVisible = value; }
        }

        /// <summary>
        /// A string representing the label of the field. This value must be localized. If the value is not set, use the alias by default.
        /// </summary>
        public string Label
        {
            get { return _coreReference.Label; }
            set { _coreReference.Label = value; }
        }

        /// <summary>
        /// Specify the format to apply to string type fields.
        /// </summary>
        public PopupStringFieldOption StringFieldOption
        {
            get { return (PopupStringFieldOption)_coreReference.StringFieldOption; }
            set { _coreReference.StringFieldOption = (CorePopupStringFieldOption)value; }
        }

        /// <summary>
        /// A string representing the tooltip of the field. This value must be localized.
        /// </summary>
        public string Tooltip
        {
            get { return _coreReference.Tooltip; }
            set { _coreReference.Tooltip = value; }
        }

        #endregion Properties

        #region Internal constructor

        internal CorePopupField CorePopupField => _coreReference;

        /// <summary>
        /// This is internal, so outside code gets instances only from the public constructor or
        /// from CreateFromCore.
        /// </summary>
        internal PopupField(CorePopupField field)
        {
            _coreReference = field;
        }

        [return: NotNullIfNotNull(nameof(field))]
        internal static PopupField? CreateFromCore(CorePopupField? field)
        {
            if (field is null)
            {
                return null;
            }

            // A new wrapper is made on every call. Two reads of the same core field give different
            // PopupField instances.
            return new PopupField(field);
        }

        #endregion Internal constructor
    }
}
