using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreTypes = RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Represents a Boolean parameter for a geoprocessing task.
    /// </summary>
    public sealed class GeoprocessingBoolean : GeoprocessingParameter
    {
        /// <summary>
        /// The cast is valid because every constructor passes a CoreGeoprocessingBoolean to the
        /// base class.
        /// </summary>
        private CoreTypes.CoreGeoprocessingBoolean CoreGeoprocessingBoolean => (CoreTypes.CoreGeoprocessingBoolean)CoreGeoprocessingParameter;

        private GeoprocessingBoolean(CoreTypes.CoreGeoprocessingBoolean parameter) : base(parameter)
        {
        }

        [return: NotNullIfNotNull(nameof(parameter))]
        internal static GeoprocessingBoolean? CreateFromCore(CoreTypes.CoreGeoprocessingBoolean? parameter)
        {
            // A null native parameter gives a null wrapper, so a missing value stays missing
            // instead of becoming false.
            if (parameter == null)
            {
                return null;
            }

            return new GeoprocessingBoolean(parameter);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingBoolean"/> class.
        /// </summary>
        public GeoprocessingBoolean() : this(new CoreGeoprocessingBoolean())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoprocessingBoolean"/> class.
        /// </summary>
        /// <param name="value">A Boolean value to use as the parameter.</param>
        public GeoprocessingBoolean(bool value) : this(new CoreGeoprocessingBoolean(value))
        {
        }

        /// <summary>
        /// Gets or sets the Boolean value for the parameter.
        /// </summary>
        public bool Value
        {
            // This is read from the native object on every access and is never cached, so changes
            // made natively are seen at once.
            get => CoreGeoprocessingBoolean.Value;
            set => CoreGeoprocessingBoolean.Value = value;
        }
    }
}
