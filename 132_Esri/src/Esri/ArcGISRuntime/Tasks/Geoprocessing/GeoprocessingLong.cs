using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreTypes = RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Represents a long integer parameter for a geoprocessing task.
    /// </summary>
    public sealed class GeoprocessingLong : GeoprocessingParameter
    {
        /// <summary>
        /// The cast is valid because every constructor passes a CoreGeoprocessingLong.
        /// </summary>
        private CoreTypes.CoreGeoprocessingLong CoreGeoprocessingLong => (CoreTypes.CoreGeoprocessingLong)CoreGeoprocessingParameter;

        private GeoprocessingLong(CoreTypes.CoreGeoprocessingLong parameter) : base(parameter)
        {
        }

        [return: NotNullIfNotNull(nameof(parameter))]
        internal static GeoprocessingLong? CreateFromCore(CoreTypes.CoreGeoprocessingLong? parameter)
        {
            // A null native parameter gives null, not a wrapper holding 0.
            if (parameter == null)
            {
                return null;
            }

            return new GeoprocessingLong(parameter);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingLong"/> class.
        /// </summary>
        public GeoprocessingLong() : this(new CoreGeoprocessingLong())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingLong"/> class.
        /// </summary>
        /// <param name="value">An integer to use as the parameter.</param>
        public GeoprocessingLong(int value) : this(new CoreGeoprocessingLong(value))
        {
        }

        /// <summary>
        /// Gets or sets the integer for the parameter.
        /// </summary>
        public int Value
        {
            // The value is an int, not a long, even though the type is named Long, so it stays
            // within the 32-bit range.
            get => CoreGeoprocessingLong.Value;
            set => CoreGeoprocessingLong.Value = value;
        }
    }
}
