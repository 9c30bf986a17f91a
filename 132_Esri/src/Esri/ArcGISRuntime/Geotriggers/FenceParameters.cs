using System;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geotriggers
{
    /// <summary>
    /// The fence parameters element that defines the fence.
    /// </summary>
    /// <remarks>
    /// An instance of a class that derives from <see cref="FenceParameters"/>: <see cref="Esri.ArcGISRuntime.Geotriggers.FeatureFenceParameters"/>
    /// or <see cref="Esri.ArcGISRuntime.Geotriggers.GraphicsOverlayFenceParameters"/>.
    /// </remarks>
    /// <since>200.4</since>
    public abstract class FenceParameters
    {
        internal FenceParameters(CoreFenceParameters coreFenceParameters)
        {
            // Set once here; subclasses reach their typed core object by casting this property.
            CoreFenceParameters = coreFenceParameters;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreFenceParameters))]
        internal static FenceParameters? CreateFromCore(CoreFenceParameters? coreFenceParameters)
        {

            if (coreFenceParameters == null)
            {
                return null;
            }

            // Picks the managed subtype from the core object type; a new core type must be added
            // here or it throws NotSupportedException.
            return coreFenceParameters.ObjectType switch
            {
                CoreFenceParametersType.GraphicFenceParameters => GraphicFenceParameters.CreateFromCore((CoreGraphicFenceParameters)coreFenceParameters),
                CoreFenceParametersType.GraphicsOverlayFenceParameters => GraphicsOverlayFenceParameters.CreateFromCore((CoreGraphicsOverlayFenceParameters)coreFenceParameters),
                CoreFenceParametersType.FeatureFenceParameters => FeatureFenceParameters.CreateFromCore((CoreFeatureFenceParameters)coreFenceParameters),
                _ => throw new NotSupportedException($"Type: {coreFenceParameters.ObjectType} not supported."),
            };
        }

        internal CoreFenceParameters CoreFenceParameters
        {
            get;
        }

        /// <summary>
        /// Creates a <see cref="FenceParameters"/> object from a GeoElement and buffer distance.
        /// </summary>
        /// <param name="geoElement">The geo element (i.e. Feature or Graphic) used to create the parameters.</param>
        /// <param name="bufferDistance">The buffer distance (meters) to use for the fence.</param>
        /// <returns>A FenceParameters instance.</returns>
        /// <remarks>
        /// For a Graphic, this will create a <see cref="GraphicFenceParameters"/> instance.
        /// For a Feature, this will create a <see cref="FeatureFenceParameters"/> instance.
        /// For <see cref="GeoElement"/> instances without a geometry (i.e. null <see cref="GeoElement.Geometry"/>), null is returned.
        /// </remarks>
        /// <since>200.4</since>
        public static FenceParameters? CreateFromGeoElement(Data.GeoElement geoElement, double bufferDistance)
        {
            // The core call creates the parameter type; a null core result, such as for an element
            // without geometry, becomes null through CreateFromCore.
            return CreateFromCore(CoreFenceParameters.CreateFromGeoElement(Data.GeoElement.GetCoreElement(geoElement), bufferDistance));
        }

        /// <summary>
        /// The buffer distance (meters) to use for the fence.
        /// </summary>
        /// <remarks>
        /// The <see cref="BufferDistance"/> is in meters and is used to create a buffer around the fence
        /// to test for events. It is the zero or positive distance (in meters) that is used to create a buffer
        /// around the fence geometry to test for geometry containment. If the buffer distance is zero, the <see cref="Esri.ArcGISRuntime.Geometry.Geometry"/> of
        /// the givenFence object will be used as is.
        /// </remarks>
        public double BufferDistance
        {
            get
            {
                // Read-only, so the buffer can only be set when the parameters are created.
                return CoreFenceParameters.BufferDistance;
            }
        }
    }
}
