using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreTypes = RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Represents a linear unit parameter for a geoprocessing task.
    /// </summary>
    public sealed class GeoprocessingLinearUnit : GeoprocessingParameter
    {
        /// <summary>
        /// The cast is valid because all constructors supply a CoreGeoprocessingLinearUnit.
        /// </summary>
        private CoreTypes.CoreGeoprocessingLinearUnit CoreGeoprocessingLinearUnit => (CoreTypes.CoreGeoprocessingLinearUnit)CoreGeoprocessingParameter;

        private GeoprocessingLinearUnit(CoreTypes.CoreGeoprocessingLinearUnit parameter) : base(parameter)
        {
        }

        [return: NotNullIfNotNull(nameof(parameter))]
        internal static GeoprocessingLinearUnit? CreateFromCore(CoreTypes.CoreGeoprocessingLinearUnit? parameter)
        {
            // Null in gives null out, so no unit is invented for a missing parameter.
            if (parameter == null)
            {
                return null;
            }

            return new GeoprocessingLinearUnit(parameter);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingLinearUnit"/> class.
        /// </summary>
        public GeoprocessingLinearUnit() : this(new CoreGeoprocessingLinearUnit())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingLinearUnit"/> class.
        /// </summary>
        /// <param name="distance">The distance parameter.</param>
        public GeoprocessingLinearUnit(double distance) : this(new CoreGeoprocessingLinearUnit(distance))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingLinearUnit"/> class.
        /// </summary>
        /// <param name="distance">The distance.</param>
        /// <param name="unit">The unit type.</param>
        public GeoprocessingLinearUnit(double distance, GeoprocessingLinearUnits unit) : this(new CoreGeoprocessingLinearUnit(distance, (CoreGeoprocessingLinearUnits)unit))
        {
        }

        /// <summary>
        /// Gets or sets the distance for the parameter.
        /// </summary>
        public double Distance
        {
            // Distance and Unit are separate native values and are never cached. Changing one
            // leaves the other unchanged.
            get => CoreGeoprocessingLinearUnit.Distance;
            set => CoreGeoprocessingLinearUnit.Distance = value;
        }

        /// <summary>
        /// Gets or sets the unit type for the parameter.
        /// </summary>
        public GeoprocessingLinearUnits Unit
        {
            get => (GeoprocessingLinearUnits)CoreGeoprocessingLinearUnit.Unit;
            set => CoreGeoprocessingLinearUnit.Unit = (CoreGeoprocessingLinearUnits)value;
        }

        /// <summary>
        /// Gets the linear unit for the parameter.
        /// </summary>
        /// <returns>A <see cref="LinearUnit"/> object.</returns>
        public LinearUnit GetLinearUnit()
        {
            // The wrapper is built fresh from the native unit on each call. The null-forgiving
            // operator assumes the native call always returns a unit.
            return LinearUnit.CreateFromCore(CoreGeoprocessingLinearUnit.GetLinearUnit(), true)!;
        }
    }
}
