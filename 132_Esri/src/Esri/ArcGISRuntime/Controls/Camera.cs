using System;
using System.Linq;
using System.Text;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Properties;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// A class that describes a position and orientation in the 3D scene.
    /// </summary>
    public sealed class Camera
    {
        /// <summary>
        /// Builds a camera from a core view. NaN heading or pitch reported by the core becomes 0,
        /// so cameras from the Rotate/Move/Zoom helpers below always have numeric angles. Altitude
        /// is passed through unchanged.
        /// </summary>
        internal Camera(CoreCameraView cameraView)
        {
            if (cameraView == null)
            {
                throw new ArgumentNullException("cameraView");
            }

            double longitude, latitude, altitude, heading, pitch;
            // GetInfo yields longitude before latitude, which is the reverse of the public
            // constructor's parameter order.
            cameraView.GetInfo(out longitude, out latitude, out altitude, out heading, out pitch);

            // MapPoint takes X first, so longitude goes in as X and latitude as Y. The location is
            // always stored in WGS84.
            Location = new MapPoint(longitude, latitude, altitude, SpatialReferences.Wgs84);
            // NaN from the core is mapped to 0 here only. The public constructors keep NaN as
            // given.
            Heading = double.IsNaN(heading) ? 0 : heading;
            Pitch = double.IsNaN(pitch) ? 0 : pitch;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Camera"/> class using the specified latitude, longitude, altitude, heading, and pitch.
        /// </summary>
        /// <param name="latitude">The latitude in degrees from -90 to 90.</param>
        /// <param name="longitude">The longitude in degrees from -180 to 180.</param>
        /// <param name="altitude">The altitude in meters, can be Nan to describe the height relative to an existing surface.</param>
        /// <param name="heading">The compass heading in degrees, in range of 0-360, can be Nan to set professionally determined default.</param>
        /// <param name="pitch">The pitch in degrees, in range of 0-180, can be Nan to set professionally determined default.</param>
        public Camera(double latitude, double longitude, double altitude, double heading, double pitch)
        {
            // check latitude
            if (double.IsNaN(latitude))
            {
                throw new ArgumentException(Resources.GetString("Generic_NumberCannotBeNan"), "latitude");
            }

            // check longitude
            if (double.IsNaN(longitude))
            {
                throw new ArgumentException(Resources.GetString("Generic_NumberCannotBeNan"), "longitude");
            }

            // check pitch
            if (!double.IsNaN(pitch) && (pitch < 0 || pitch > 180))
            {
                throw new ArgumentOutOfRangeException("pitch");
            }

            // The latitude parameter comes first in this signature, but it is passed second
            // because MapPoint expects X (longitude) before Y (latitude).
            Location = new MapPoint(longitude, latitude, altitude, SpatialReferences.Wgs84);
            // Heading is neither range-checked nor NaN-checked, so 370 or NaN is stored as given.
            // Pitch was only range-checked above.
            Heading = heading;
            Pitch = pitch;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Camera"/> class using the specified <see cref="MapPoint">location</see>, heading, and pitch.
        /// </summary>
        /// <param name="location">The <see cref="MapPoint">MapPoint</see> containing information about the longitude (X), latitude (Y), and altitude (Z).</param>
        /// <param name="heading">The compass heading in degrees, in range of 0-360, can be Nan to set the system default value.</param>
        /// <param name="pitch">The pitch in degrees, in range of 0-180, can be Nan to set the system default value.</param>
        public Camera(MapPoint location, double heading, double pitch)
        {
            // check location
            if (location == null)
            {
                throw new ArgumentNullException("location", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            // check pitch
            if (!double.IsNaN(pitch) && (pitch < 0 || pitch > 180))
            {
                throw new ArgumentOutOfRangeException("pitch");
            }

            // Reprojected so that X/Y are longitude/latitude, which is what the core view is fed
            // with in the methods below.
            Location = LocationInWgs84(location);

            Heading = heading;
            Pitch = pitch;
        }

        /// <summary>
        /// Returns the input unchanged when it is null, has no spatial reference, or is already
        /// WGS84. Only other references are projected.
        /// </summary>
        private static MapPoint LocationInWgs84(MapPoint location)
        {
            if (location != null && location.SpatialReference != null &&
                !SpatialReference.AreEqual(location.SpatialReference, SpatialReferences.Wgs84))
            {
                location = GeometryEngine.Project(location, SpatialReferences.Wgs84) as MapPoint;
            }
            return location;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Camera"/> class using the specified extent.
        /// </summary>
        /// <param name="extent">The <see cref="Envelope">Envelope</see> representing the extent of target feature.</param>
        public Camera(Envelope extent): this(CreateCoreCameraView(extent))
        {
            // The core view is built from a 2D envelope, so it carries no extent height. ZMax is
            // added to the core altitude, or used alone when that altitude is NaN. For example,
            // altitude 1000 and ZMax 250 give 1250.
            if (!double.IsNaN(extent.ZMax) && Location != null)
            {
                var location = Location;
                Location = new MapPoint(location.X, location.Y, double.IsNaN(location.Z) ? extent.ZMax : location.Z + extent.ZMax, location.M, location.SpatialReference);
            }
        }

        /// <summary>
        /// Runs through this(...) before the constructor body. The null and empty checks must
        /// therefore live here, because the body reads extent.ZMax afterwards.
        /// </summary>
        private static CoreCameraView CreateCoreCameraView(Envelope extent)
        {
            if (extent == null)
            {
                throw new ArgumentNullException("extent", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }
            if (extent.IsEmpty)
            {
                throw new ArgumentException("extent", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }
            if (extent.SpatialReference != null &&
                !SpatialReference.AreEqual(extent.SpatialReference, SpatialReferences.Wgs84))
            {
                extent = GeometryEngine.Project(extent, SpatialReferences.Wgs84) as Envelope;
            }

            // Only the 2D envelope reaches the core. Z is re-applied in the constructor body.
            return new CoreCameraView(extent.GetCoreEnvelope2D());
        }

        /// <summary>
        /// Gets the location of the lookAt on the target.
        /// </summary>
        /// <remarks>
        /// This is a <see cref="MapPoint">MapPoint</see> geometry that defines the point that the camera is looking at.
        /// </remarks>
        public MapPoint Location { get; private set; }

        /// <summary>
        /// Gets the heading. 
        /// </summary>
        /// <remarks>
        /// Cameras heading angle, measured in degrees clockwise from north (between 0 and 360). The default value is 0, which points the camera toward the north pole.
        /// </remarks>
        public double Heading { get; private set; }

        /// <summary>
        /// Gets the tilt angle.
        /// </summary>
        /// <remarks>
        /// This is the camera's line of observation measured against the nadir, where 0 is looking straight down (or directly toward the center of the Earth) and 90 is on the horizon.
        /// </remarks>
        public double Pitch { get; private set; }

        /// <summary>
        /// Sets the location to the specified value and returns a new instance.
        /// </summary>
        /// <param name="location">The <see cref="MapPoint">MapPoint</see> containing information about the longitude (X), latitude (Y), and altitude (Z).</param>
        /// <returns>A new instance of <see cref="Camera">Camera</see> class with the specified value.</returns>
        public Camera SetLocation(MapPoint location)
        {
            if (location == null)
            {
                throw new ArgumentNullException("location", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }
            // Returns a new camera and leaves this one unchanged. The constructor reprojects the
            // location and range-checks the current pitch.
            return new Camera(location, Heading, Pitch);
        }

        /// <summary>
        /// Sets the heading to the specified value and returns a new instance.
        /// </summary>
        /// <param name="heading">The new heading value.</param>
        /// <returns>A new instance of <see cref="Camera">Camera</see> class with the specified value.</returns>
        public Camera SetHeading(double heading)
        {
            // NaN is rejected here, even though the constructor accepts a NaN heading.
            if (double.IsNaN(heading))
            {
                throw new ArgumentException(Resources.GetString("Generic_NumberCannotBeNan"), "heading");
            }

            return new Camera(Location, heading, Pitch);
        }

        /// <summary>
        /// Sets the pitch to the specified value and returns a new instance.
        /// </summary>
        /// <param name="pitch">The new pitch value.</param>
        /// <returns>A new instance of <see cref="Camera">Camera</see> class with the specified value.</returns>
        public Camera SetPitch(double pitch)
        {
            if (double.IsNaN(pitch))
            {
                throw new ArgumentException(Resources.GetString("Generic_NumberCannotBeNan"), "pitch");
            }
            // A value outside 0..180 passes this check but then makes the constructor throw
            // ArgumentOutOfRangeException.
            return new Camera(Location, Heading, pitch);
        }

        /// <summary>
        /// Changes the altitude of the current camera by the specified delta and returns a new instance.
        /// </summary>
        /// <param name="deltaAltitude">The delta value.</param>
        /// <returns>A new instance <see cref="Camera">Camera</see> class with the specified value.</returns>
        public Camera Elevate(double deltaAltitude)
        {
            if (double.IsNaN(deltaAltitude))
            {
                throw new ArgumentException(Resources.GetString("Generic_NumberCannotBeNan"), "deltaAltitude");
            }
            // A NaN altitude counts as 0, so NaN + 500 gives 500, while 1000 + -200 gives 800. M
            // and the spatial reference are carried over.
            var newLocation = new MapPoint(Location.X, Location.Y,
                double.IsNaN(Location.Z) ? deltaAltitude : Location.Z + deltaAltitude,
                Location.M, Location.SpatialReference);
            return new Camera(newLocation, Heading, Pitch);
        }

        /// <summary>
        /// Rotates the camera heading by specified delta amount and returns a new instance.
        /// </summary>
        /// <param name="deltaHeading">The delta amount to rotate the heading by.</param>
        /// <param name="deltaPitch">The delta amount to rotate the pitch by.</param>
        /// <returns>A new instance of <see cref="Camera">Camera</see> class with the specified value.</returns>
        public Camera Rotate(double deltaHeading, double deltaPitch)
        {
            // Throws only when both deltas are NaN. A single NaN delta leaves that angle as it is.
            if (double.IsNaN(deltaHeading) && double.IsNaN(deltaPitch))
            {
                throw new ArgumentException(Resources.GetString("Generic_NumberCannotBeNan"), "deltaHeading, deltaPitch");
            }

            // The heading is not wrapped, so 350 + 20 gives 370.
            var newHeading = double.IsNaN(deltaHeading) ? Heading : double.IsNaN(Heading) ? deltaHeading : Heading + deltaHeading;
            // The sum is clamped to 0..180 (170 + 30 gives 180), so it passes the constructor's
            // range check. When Pitch is NaN, the delta is used as the pitch without clamping.
            var newPitch = double.IsNaN(deltaPitch) ? Pitch : double.IsNaN(Pitch) ? deltaPitch : Math.Max(0, Math.Min(180, Pitch + deltaPitch));

            return new Camera(Location, newHeading, newPitch);
        }

        public Camera RotateAround(MapPoint centerLocation, double deltaHeading, double deltaPitch)
        {
            if (double.IsNaN(deltaHeading) && double.IsNaN(deltaPitch))
            {
                throw new ArgumentException(Resources.GetString("Generic_NumberCannotBeNan"), "deltaHeading, deltaPitch");
            }

            // Location is already WGS84. The center is projected next so that both points reach
            // the core in the same coordinates.
            var cameraView = new CoreCameraView(Location.X, Location.Y, Location.Z, Heading, Pitch);
            centerLocation = LocationInWgs84(centerLocation);
            cameraView.RotateAround(centerLocation.X, centerLocation.Y, centerLocation.Z, deltaHeading, deltaPitch);
            // Going back through the core view means a NaN heading or pitch comes out as 0.
            return new Camera(cameraView);
        }

        public Camera MoveToward(MapPoint centerLocation, double meters)
        {
            if (double.IsNaN(meters))
            {
                throw new ArgumentException(Resources.GetString("Generic_NumberCannotBeNan"), "meters");
            }

            // Projected before use so that its X/Y are longitude/latitude, like this camera's
            // location.
            centerLocation = LocationInWgs84(centerLocation);

            var cameraView = new CoreCameraView(Location.X, Location.Y, Location.Z, Heading, Pitch);
            cameraView.MoveToward(centerLocation.X, centerLocation.Y, centerLocation.Z, meters);
            return new Camera(cameraView);
        }

        public Camera ZoomToward(MapPoint centerLocation, double factor)
        {
            if (double.IsNaN(factor))
            {
                throw new ArgumentException(Resources.GetString("Generic_NumberCannotBeNan"), "factor");
            }
            // Rejects 0 and negatives, since the core is handed the reciprocal below.
            if (factor <= 0)
            {
                throw new ArgumentOutOfRangeException("factor");
            }

            centerLocation = LocationInWgs84(centerLocation);
            var cameraView = new CoreCameraView(Location.X, Location.Y, Location.Z, Heading, Pitch);
            // The core receives 1/factor, so factor 2 passes 0.5 and factor 4 passes 0.25.
            cameraView.ZoomToward(centerLocation.X, centerLocation.Y, centerLocation.Z, 1 / factor);
            return new Camera(cameraView);
        }

        public Camera MoveForward(double meters)
        {
            if (double.IsNaN(meters))
            {
                throw new ArgumentException(Resources.GetString("Generic_NumberCannotBeNan"), "meters");
            }
            // Only NaN is rejected. Negative distances are passed to the core as they are.
            var cameraView = new CoreCameraView(Location.X, Location.Y, Location.Z, Heading, Pitch);
            cameraView.MoveForward(meters);
            return new Camera(cameraView);
        }

        /// <summary>
        /// Check if the camera is equal with provide one.
        /// </summary>
        /// <param name="other">An instance of <see cref="Camera">Camera</see> class to be compared with.</param>
        /// <returns>true if the camera is equal with the provide one; otherwise False.</returns>
        public bool IsEqual(Camera other)
        {
            if (other == null)
            {
                return false;
            }
            // The location is compared before the angles, so differing locations return false
            // without reading heading or pitch.
            if (!Location.IsEqual(other.Location))
            {
                return false;
            }
            // double.Equals, unlike ==, treats NaN as equal to NaN. Two cameras that both have a
            // NaN heading or pitch therefore compare equal.
            if (Heading.Equals(other.Heading) && Pitch.Equals(other.Pitch))
            {
                return true;
            }
            return false;
        }
    }
}
