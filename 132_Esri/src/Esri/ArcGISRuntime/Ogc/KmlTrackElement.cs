#nullable enable
using System;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Defines a point along a track KML track path.
    /// </summary>
    public sealed class KmlTrackElement : IEquatable<KmlTrackElement>
    {
        /// <summary>
        /// Never reassigned. Equality and hashing both go through it, so separate wrappers around
        /// equal core elements compare equal.
        /// </summary>
        private readonly CoreKMLTrackElement _coreKmlTrackElement;

        /// <summary>
        /// Each flag records that its value was fetched, so a null angle or coordinate is cached
        /// rather than fetched again on every read.
        /// </summary>
        private KmlOrientation? _lazyAngle;
        private bool _lazyAngleInitialized;
        private MapPoint? _lazyCoordinate;
        private bool _lazyCoordinateInitialized;

        internal CoreKMLTrackElement CoreKmlTrackElement => _coreKmlTrackElement;

        /// <summary>
        /// Returns null for null input and otherwise always makes a new wrapper.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(trackElement))]
        internal static KmlTrackElement? CreateFromCore(CoreKMLTrackElement? trackElement)
        {
            if (trackElement == null)
                return null;

            return new KmlTrackElement(trackElement);
        }

        /// <summary>
        /// Per-instance lock used only by the lazy Angle and Coordinate getters.
        /// </summary>
        private readonly object _thisLock = new object();

        private KmlTrackElement(CoreKMLTrackElement trackElement)
        {
            _coreKmlTrackElement = trackElement;
        }

        /// <summary>
        /// Creates a KML track element.
        /// </summary>
        /// <param name="when">The time instant of the points.</param>
        /// <param name="coordinate">The coordinates of the points.</param>
        /// <param name="angle">The orientation for the points.</param>
        public KmlTrackElement(DateTimeOffset when, MapPoint coordinate, KmlOrientation? angle = null) :
            this(new CoreKMLTrackElement(when.ToCoreDateTime(), coordinate?.CorePoint, angle?.CoreKmlOrientation))
        { }

        /// <summary>
        /// The direction, measured in degrees, of the tilt for the position.
        /// </summary>
        public KmlOrientation? Angle
        {
            get { return RuntimeLazy.Get(ref _lazyAngle, ref _lazyAngleInitialized, _thisLock, CoreKmlTrackElement, (c) => KmlOrientation.CreateFromCore(c.Angle)); }
        }

        /// <summary>
        /// A three-dimensional position.
        /// </summary>
        public MapPoint? Coordinate
        {
            // Passes null as the spatial reference argument, whereas KmlViewpoint.Location passes
            // Wgs84.
            get { return RuntimeLazy.Get(ref _lazyCoordinate, ref _lazyCoordinateInitialized, _thisLock, CoreKmlTrackElement, (c) => MapPoint.CreateFromCore(c.Coordinate, false, null)); }
        }

        /// <summary>
        /// Whether or not angle is interpolated between the provided angle andthe angle from the subsequent KML track element, or repeated between the provided angle andthe angle from the preceding KML track element.
        /// </summary>
        public bool IsAngleInterpolated
        {
            // Not cached; read from the core on every access, like IsCoordinateInterpolated and
            // When.
            get { return CoreKmlTrackElement.IsAngleInterpolated; }
        }

        /// <summary>
        /// Whether or not coordinate is interpolated between the provided location and the location from the subsequent KML track element, or repeated between the provided location and the location from the preceding KML track element.
        /// </summary>
        public bool IsCoordinateInterpolated
        {
            get { return CoreKmlTrackElement.IsCoordinateInterpolated; }
        }

        /// <summary>
        /// The date and time associated with the start of the track element.
        /// </summary>
        public DateTimeOffset When
        {
            get { return CoreKmlTrackElement.When.ToDateTimeOffset(); }
        }

        /// <summary>
        /// Whether the provided KML track element has the same properties as this KML track element.
        /// </summary>
        /// <param name="other">KML track element to compare to for equality.</param>
        /// <returns>Whether the provide KML track element is equal to this KML track element.</returns>
        public bool Equals(KmlTrackElement? other)
        {
            // Returns false for null. Otherwise the core compares the element values, not the
            // wrapper references.
            return other != null && CoreKmlTrackElement.IsEqual(other.CoreKmlTrackElement);
        }

        /// <summary>
        /// Whether the provided object has the same properties as this KML track element.
        /// </summary>
        /// <param name="obj">KML track element to compare to for equality.</param>
        /// <returns>Whether the provide KML track element is equal to this KML track element.</returns>
        public override bool Equals(object? obj)
        {
            // Returns false for null or for any object that is not a KmlTrackElement.
            return obj is KmlTrackElement trackElement && Equals(trackElement);
        }

        /// <summary>
        /// Returns a hash code for the current object.
        /// </summary>
        /// <returns>A hash code.</returns>
        public override int GetHashCode()
        {
            // Derived from the core hash so that it stays consistent with Equals, which also
            // compares core elements.
            return CoreKmlTrackElement.Hash().GetHashCode();
        }
    }
}
