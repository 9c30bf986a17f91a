#nullable enable
using System;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Represents the point of view from which the user sees the Map, as an eye point (camera) or segment (lookAt). Positioned in 3D world space, specified in WGS84, Altitude mode is relative to the surface of the earth.
    /// </summary>
    public sealed class KmlViewpoint
    {
        /// <summary>
        /// Cache for Location, filled on first access without taking a lock.
        /// </summary>
        private MapPoint? _lazyIconHotSpot;

        /// <summary>
        /// Never reassigned. Every property except Location reads the core on each access.
        /// </summary>
        internal CoreKMLViewpoint CoreViewpoint { get; }

        private KmlViewpoint(CoreKMLViewpoint coreReference)
        {
            CoreViewpoint = coreReference;
        }

        /// <summary>
        /// Returns null for null input and otherwise always makes a new wrapper.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreViewpoint))]
        internal static KmlViewpoint? CreateFromCore(CoreKMLViewpoint? coreViewpoint)
        {
            if (coreViewpoint == null)
                return null;
            return new KmlViewpoint(coreViewpoint);
        }

        /// <summary>
        /// Creates a view along the North-South and East-West axes.
        /// </summary>
        /// <param name="cameraLocation">The 3D coordinate where the camera is placed.</param>
        /// <param name="heading">The azimuth measured in degrees clockwise from North.</param>
        /// <param name="pitch">The rotation about the horizontal axis.</param>
        /// <param name="roll">The rotation about the view axis.</param>
        /// <param name="altitudeMode">The mode for how the camera's <paramref name="cameraLocation"/>.Z value is interpreted.</param>
        public static KmlViewpoint CreateCameraViewpoint(MapPoint cameraLocation, double heading, double pitch, double roll, KmlAltitudeMode altitudeMode)
        {
            // The null-conditional lets a null point reach ThrowIfNull, so callers get an
            // ArgumentNullException naming cameraLocation instead of a NullReferenceException. It
            // also throws when the point's CorePoint is null.
            var coreLocation = cameraLocation?.CorePoint;
            ArgumentNullException.ThrowIfNull(coreLocation, nameof(cameraLocation));
            // altitudeMode is cast by numeric value, so KmlAltitudeMode and CoreKMLAltitudeMode
            // must keep matching underlying values. The same holds for the AltitudeMode and Type
            // getters.
            return new KmlViewpoint(CoreKMLViewpoint.CreateCameraViewpoint(coreLocation, heading, pitch, roll, (CoreKMLAltitudeMode)altitudeMode));
        }

        /// <summary>
        /// Creates a view along a vector that originates at the coordinate specified in the lookAt element. When you specify only the range and tilt elements, the viewer looks at the specified lookAt point. When you specify both range and tilt, along with azimuth and altitudeMode, you have control over the viewer's exact position and angle relative to the lookAt point.
        /// </summary>
        /// <param name="lookAtLocation">The 3D coordinate.</param>
        /// <param name="heading">The azimuth measured in degrees clockwise from North.</param>
        /// <param name="pitch">The rotation about the horizontal axis.</param>
        /// <param name="range">The linear distance, in meters, from the coordinate to the camera.</param>
        /// <param name="altitudeMode">The altitude mode of the viewpoint.</param>
        public static KmlViewpoint CreateLookAtViewpoint(MapPoint lookAtLocation, double heading, double pitch, double range, KmlAltitudeMode altitudeMode)
        {
            var coreLocation = lookAtLocation?.CorePoint;
            // Same check as CreateCameraViewpoint: a null point, or a point without a core point,
            // throws an ArgumentNullException naming lookAtLocation.
            ArgumentNullException.ThrowIfNull(coreLocation, nameof(lookAtLocation));
            // Uses the same numeric altitude mode cast as CreateCameraViewpoint.
            return CreateFromCore(CoreKMLViewpoint.CreateLookAtViewpoint(coreLocation, heading, pitch, range, (CoreKMLAltitudeMode)altitudeMode));
        }

        /// <summary>
        /// Creates a KML viewpoint with the provided viewpoint.
        /// </summary>
        public static KmlViewpoint CreateWithViewpoint(Esri.ArcGISRuntime.Mapping.Viewpoint viewpoint)
        {
            var coreViewpoint = viewpoint?.CoreViewpoint;
            // Throws an ArgumentNullException naming viewpoint if it is null or has no core
            // viewpoint.
            ArgumentNullException.ThrowIfNull(coreViewpoint, nameof(viewpoint));
            return CreateFromCore(CoreKMLViewpoint.CreateWithViewpoint(coreViewpoint));
        }

        /// <summary>
        /// The azimuth, measured in degrees clockwise from North.
        /// </summary>
        public double Heading => CoreViewpoint.Heading;

        /// <summary>
        /// The mode defining how viewpoint location messages.
        /// </summary>
        public KmlAltitudeMode AltitudeMode => (KmlAltitudeMode)CoreViewpoint.AltitudeMode;

        /// <summary>
        /// The type of the viewpoint.
        /// </summary>
        public KmlViewpointType Type => (KmlViewpointType)CoreViewpoint.Type;

        /// <summary>
        /// The coordinate of the viewpoint, which must consist of <code>longitude</code>, <code>latitude</code>, and <code>altitude</code> values. The altitude of a coordinate is the vertical distance above or below the reference datum as defined by the local mode. Null if parse error.
        /// </summary>
        public MapPoint? Location => RuntimeLazy.GetNonNullUnlocked(ref _lazyIconHotSpot, CoreViewpoint, (c) => MapPoint.CreateFromCore(c.Location, false, Esri.ArcGISRuntime.Geometry.SpatialReferences.Wgs84));

        /// <summary>
        /// The the linear distance, in meters, to the camera.
        /// </summary>
        public double Range => CoreViewpoint.Range;

        /// <summary>
        /// The rotation about the view axis.
        /// </summary>
        public double Roll => CoreViewpoint.Roll;

        /// <summary>
        /// The rotation about the horizontal axis.
        /// </summary>
        public double Pitch => CoreViewpoint.Pitch;
    }
}
