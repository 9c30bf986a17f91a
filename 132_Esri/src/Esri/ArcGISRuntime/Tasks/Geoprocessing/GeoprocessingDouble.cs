using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreTypes = RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Represents a double value parameter for a geoprocessing task.
    /// </summary>
    public sealed class GeoprocessingDouble : GeoprocessingParameter
    {
        /// <summary>
        /// The cast relies on every constructor passing a CoreGeoprocessingDouble to the base
        /// class.
        /// </summary>
        private CoreTypes.CoreGeoprocessingDouble CoreGeoprocessingDouble => (CoreTypes.CoreGeoprocessingDouble)CoreGeoprocessingParameter;

        private GeoprocessingDouble(CoreTypes.CoreGeoprocessingDouble parameter) : base(parameter)
        {
        }

        [return: NotNullIfNotNull(nameof(parameter))]
        internal static GeoprocessingDouble? CreateFromCore(CoreTypes.CoreGeoprocessingDouble? parameter)
        {
            // A null native parameter gives null, never a wrapper holding 0.
            if (parameter == null)
            {
                return null;
            }

            return new GeoprocessingDouble(parameter);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingDouble"/> class.
        /// </summary>
        public GeoprocessingDouble() : this(new CoreGeoprocessingDouble())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingDouble"/> class.
        /// </summary>
        /// <param name="value">A number to use as the parameter.</param>
        public GeoprocessingDouble(double value) : this(new CoreGeoprocessingDouble(value))
        {
        }

        /// <summary>
        /// Gets or sets the number for the parameter.
        /// </summary>
        public double Value
        {
            // The value is not cached. Each access crosses into the native object.
            get => CoreGeoprocessingDouble.Value;
            set => CoreGeoprocessingDouble.Value = value;
        }
    }
}
