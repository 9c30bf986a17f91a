using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreTypes = RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Represents a date parameter for a geoprocessing task.
    /// </summary>
    public sealed class GeoprocessingDate : GeoprocessingParameter
    {
        /// <summary>
        /// A nullable type plus a flag: the flag tells "not yet read" apart from a cached value.
        /// </summary>
        private DateTimeOffset? _lazyValue;
        private bool _lazyValueInitialized;

        private readonly object _thisLock = new object();

        private CoreTypes.CoreGeoprocessingDate CoreGeoprocessingDate => (CoreTypes.CoreGeoprocessingDate)CoreGeoprocessingParameter;

        private GeoprocessingDate(CoreTypes.CoreGeoprocessingDate parameter) : base(parameter)
        {
        }

        [return: NotNullIfNotNull(nameof(parameter))]
        internal static GeoprocessingDate? CreateFromCore(CoreTypes.CoreGeoprocessingDate? parameter)
        {
            if (parameter == null)
            {
                return null;
            }

            return new GeoprocessingDate(parameter);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingDate"/> class.
        /// </summary>
        public GeoprocessingDate() : this(new CoreGeoprocessingDate())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingDate"/> class.
        /// </summary>
        /// <param name="value">A <see cref="DateTimeOffset"/> value to use as the parameter.</param>
        public GeoprocessingDate(DateTimeOffset value) : this(new CoreGeoprocessingDate(value.ToCoreDateTime()))
        {
            // The cache is filled with the caller's value, so the first read returns the same
            // offset instead of one converted back from the native value.
            _lazyValue = value;
            _lazyValueInitialized = true;
        }

        /// <summary>
        /// Gets or sets the <see cref="DateTimeOffset"/> value for the parameter.
        /// </summary>
        public DateTimeOffset? Value
        {
            get
            {
                return RuntimeLazy.Get<DateTimeOffset, CoreGeoprocessingDate>(ref _lazyValue, ref _lazyValueInitialized, _thisLock, CoreGeoprocessingDate,
                    static c => c.Value.ToDateTimeOffset());
            }
            [param: DisallowNull]
            set
            {
                // The lock keeps the native value and the cache consistent for readers.
                lock (_thisLock)
                {
                    // DisallowNull marks null as invalid, but a null value would still write
                    // default(DateTimeOffset) natively while the cache keeps null.
                    CoreGeoprocessingDate.Value = value.GetValueOrDefault().ToCoreDateTime();
                    _lazyValue = value;
                    _lazyValueInitialized = true;
                }
            }
        }
    }
}
