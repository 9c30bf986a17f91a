using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Customize the date, number, and string based in a <see cref="PopupField"/> using this object.
    /// </summary>
    /// <remarks>
    /// <para>When you set field date, number, and string options, you need to configure different properties depending on the field type(number, string, or date).
    /// For instance, to configure number settings, you need to use <see cref="PopupFieldFormat"/> and apply it on <see cref="PopupField.Format"/>.</para>
    /// </remarks>
    public sealed partial class PopupFieldFormat
    {
        private readonly CorePopupFieldFormat _coreReference;

        #region Properties

        /// <summary>
        /// Display format of how the date and time values are shown for a date field.
        /// </summary>
        public PopupDateFormat DateFormat
        {
            // Plain enum casts. The public and core date-format enums must keep the same numeric
            // values.
            get { return (PopupDateFormat)_coreReference.DateFormat; }
            set { _coreReference.DateFormat = (CorePopupDateFormat)value; }
        }

        /// <summary>
        /// Number of digit places to the right of the decimal point.
        /// </summary>
        public long DecimalPlaces
        {
            // The value is passed to the core without any check. Any range rule is left to the
            // core.
            get { return _coreReference.DecimalPlaces; }
            set { _coreReference.DecimalPlaces = value; }
        }

        /// <summary>
        /// Whether to display the thousands separators.
        /// </summary>
        public bool UseThousandsSeparator
        {
            get { return _coreReference.UseThousandsSeparator; }
            set { _coreReference.UseThousandsSeparator = value; }
        }

        #endregion Properties

        #region Internal constructor

        internal CorePopupFieldFormat CorePopupFieldFormat => _coreReference;

        internal PopupFieldFormat(CorePopupFieldFormat format)
        {
            _coreReference = format;
        }

        [return: NotNullIfNotNull(nameof(format))]
        internal static PopupFieldFormat? CreateFromCore(CorePopupFieldFormat? format)
        {
            if (format is null)
            {
                return null;
            }

            // Not registered as the core owner, so each call wraps the core format in a new
            // object. PopupField caches the wrapper it gets.
            return new PopupFieldFormat(format);
        }

        #endregion Internal constructor
    }
}
