using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Location
{
    /// <summary>
    /// A location of the device: where it is, how exactly that is known, and how it moves.
    /// </summary>
    /// <remarks>
    /// Written from its callers (SimulatedLocationDataSource, LocationDataSource.UpdateLocation, IndoorsLocationDataSource,
    /// GeotriggerNotificationInfo): it wraps its CoreLocation the way MapPoint wraps its CorePoint. (Location.cs beside it holds
    /// the namespace's enums.)
    /// </remarks>
    public sealed class Location
    {
        private Location(CoreLocation coreLocation)
        {
            CoreLocation = coreLocation;
        }

        /// <summary>
        /// Creates a location at <paramref name="position"/>, stamped with the current time.
        /// </summary>
        public Location(MapPoint position, double horizontalAccuracy, double velocity, double course, bool isLastKnown)
            : this(new CoreLocation((position ?? throw new ArgumentNullException(nameof(position))).CorePoint, horizontalAccuracy, velocity, course, isLastKnown))
        {
        }

        /// <summary>
        /// Creates a location at <paramref name="position"/> taken at <paramref name="timestamp"/>.
        /// </summary>
        public Location(DateTimeOffset timestamp, MapPoint position, double horizontalAccuracy, double verticalAccuracy, double velocity, double course, bool isLastKnown)
            : this(new CoreLocation(timestamp.ToCoreDateTime(), (position ?? throw new ArgumentNullException(nameof(position))).CorePoint, horizontalAccuracy, verticalAccuracy, velocity, course, isLastKnown))
        {
        }

        internal CoreLocation CoreLocation { get; }

        [return: NotNullIfNotNull(nameof(coreLocation))]
        internal static Location? CreateFromCore(CoreLocation? coreLocation) =>
            coreLocation is null ? null : new Location(coreLocation);

        /// <summary>
        /// Gets the direction of travel, in degrees clockwise from north.
        /// </summary>
        public double Course => CoreLocation.Course;

        /// <summary>
        /// Gets how far the position may be off horizontally, in meters.
        /// </summary>
        public double HorizontalAccuracy => CoreLocation.HorizontalAccuracy;

        /// <summary>
        /// Gets how far the position may be off vertically, in meters.
        /// </summary>
        public double VerticalAccuracy => CoreLocation.VerticalAccuracy;

        /// <summary>
        /// Gets whether this is the last location known rather than a current one.
        /// </summary>
        public bool IsLastKnown => CoreLocation.LastKnown;

        /// <summary>
        /// Gets the position.
        /// </summary>
        public MapPoint? Position => MapPoint.CreateFromCore(CoreLocation.Position, true);

        /// <summary>
        /// Gets when the location was taken.
        /// </summary>
        public DateTimeOffset Timestamp => CoreLocation.Timestamp.ToDateTimeOffset();

        /// <summary>
        /// Gets the speed, in meters per second.
        /// </summary>
        public double Velocity => CoreLocation.Velocity;
    }
}
