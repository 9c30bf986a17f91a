using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// A value object with the data needed to render any of the
    /// three types of graphics that can be in <see cref="PopupMedia"/>,
    /// e.g. barchart, piechart, or linechart.
    /// </summary>
    public sealed class PopupMediaValue
    {
        // Private member to store reference to Esri.ArcGISRuntime.Mapping.Popups.PopupMediaValue CorePopupMediaValue handled by this object.
        private readonly CorePopupMediaValue _coreReference;

        // A reference to the 'CorePopupMediaValue'
        internal CorePopupMediaValue CorePopupMediaValue => _coreReference;

        // Private member to store the thread-safe lock object.
        private readonly object _thisLock = new();

        // Hidden constructor. Stores created native object.
        internal PopupMediaValue(CorePopupMediaValue mediaValue) =>
            _coreReference = mediaValue;


        /// <summary>Constructor. Returns a .NET type for this native object</summary>
        /// <returns>Returns .NET type referencing the provided native object or null if is provided with null.</returns>
        [return: NotNullIfNotNull("mediaValue")]
        internal static PopupMediaValue? CreateFromCore(CorePopupMediaValue? mediaValue) =>
            mediaValue == null ? null : new(mediaValue);

        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        public PopupMediaValue() :
            this(new())
        {
        }

        /// <summary>
        /// Gets or sets the field names to map the series from the
        /// series. The number of field names should conform to
        /// number of the series for each type as follows: for bar
        /// chart it should be a list containing one or two values,
        /// for pie chart a list containing two values, and for line
        /// chart a list containing one or two values.
        /// </summary>
        public IList<string> FieldNames => _fieldNames = RuntimeLazy.GetNonNull(ref _fieldNames, _thisLock, _coreReference, cr => new StringCollection(cr.FieldNames));
        /// <summary>
        /// The lazily built wrapper is stored back in this field, so later reads can return the
        /// same list instance instead of wrapping the native field names again.
        /// </summary>
        private StringCollection? _fieldNames;

        /// <summary>
        /// Gets or sets the colors used for series in a chart. Should
        /// be equal in size to the number of series.
        /// </summary>
        public IList<Color> ChartColors => _chartColors = RuntimeLazy.GetNonNull(ref _chartColors, _thisLock, _coreReference, cr => new ColorCollection(cr.ChartColors));
        /// <summary>
        /// Cached the same way as FieldNames, under the shared lock. Nothing in this class resets
        /// it, so the cached list stays tied to this native object.
        /// </summary>
        private ColorCollection? _chartColors;

        /// <summary>
        /// Gets or sets the URL to be opened when the chart is selected.
        /// </summary>
        public string? LinkUrl
        {
            get => _coreReference.LinkURL;
            // Null is sent to the native object as an empty string, so assigning null and
            // assigning "" have the same effect.
            set => _coreReference.LinkURL = value ?? string.Empty;
        }

        /// <summary>
        /// Gets or sets a value that indicates if the data shown in the popup element
        /// is normalized.
        /// </summary>
        public string? NormalizeFieldName
        {
            get => _coreReference.NormalizeFieldName;
            // As with LinkUrl, a null name is stored natively as an empty string.
            set => _coreReference.NormalizeFieldName = value ?? string.Empty;
        }

        /// <summary>
        /// Gets or sets the URL of the image used in popup content.
        /// </summary>
        public string? SourceUrl
        {
            get => _coreReference.SourceURL;
            // Null becomes an empty string before it reaches the native object.
            set => _coreReference.SourceURL = value ?? string.Empty;
        }

        /// <summary>
        /// Gets or sets the field name on which section the tooltip will
        /// be displayed for each sections in the diagram.
        /// </summary>
        public string? TooltipFieldName
        {
            get => _coreReference.TooltipFieldName;
            // Null becomes an empty string before it reaches the native object.
            set => _coreReference.TooltipFieldName = value ?? string.Empty;
        }

        /// <summary>
        /// Gets the array of data points. Value types of the data points depend on <see cref="PopupMediaType"/>.
        /// </summary>
        public IReadOnlyList<object> Data => _lazyData = RuntimeLazy.GetNonNull(ref _lazyData, _thisLock, _coreReference,
                     cr => cr.Data.AsReadOnlyList(e => e.GetValueAsObject(throwForUnsupportedType: true)));
        /// <summary>
        /// Each native element is converted to a boxed .NET value. The conversion is asked to throw
        /// for a type it cannot map, so that value is never silently returned as something else.
        /// </summary>
        private IReadOnlyList<object>? _lazyData;

        /// <summary>
        /// Gets the category labels for each data point in Data.
        /// </summary>
        public IReadOnlyList<string> Labels => _lazyLabels = RuntimeLazy.GetNonNull(ref _lazyLabels, _thisLock, _coreReference,
                     cr => cr.Labels.AsReadOnlyList(e => e.GetValueAsString()));
        /// <summary>
        /// Labels are built from their own native collection and cached separately from Data.
        /// Pairing a label with a data point is by index.
        /// </summary>
        private IReadOnlyList<string>? _lazyLabels;
    }
}
