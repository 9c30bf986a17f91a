using System;
using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// A direction maneuver represents a list of events and directions that guide the traveler along an object feature such as a street, trail, or hallway.
    /// </summary>
    public sealed class DirectionManeuver
    {
        private readonly CoreDirectionManeuver _coreReference;

        internal CoreDirectionManeuver CoreDirectionManeuver => _coreReference;

        /// <summary>
        /// Shared by the four lazily cached properties below.
        /// </summary>
        private readonly object _thisLock = new object();

        private DirectionManeuver(CoreDirectionManeuver coreDirectionManeuver)
        {
            _coreReference = coreDirectionManeuver;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreDirectionManeuver))]
        internal static DirectionManeuver? CreateFromCore(CoreDirectionManeuver? coreDirectionManeuver)
        {;
            if (coreDirectionManeuver is null)
            {
                return null;
            }
            return new DirectionManeuver(coreDirectionManeuver);
        }

        /// <summary>
        /// Built once on first read. Every later read returns this same list of event wrappers.
        /// </summary>
        private IReadOnlyList<DirectionEvent>? _directionEvents = null;

        /// <summary>
        /// Gets the list of DirectionEvent objects that aggregate to complete a maneuver.
        /// </summary>
        public IReadOnlyList<DirectionEvent> DirectionEvents
        {
            get => RuntimeLazy.GetNonNull(ref _directionEvents, _thisLock, CoreDirectionManeuver, c => c.DirectionEvents.AsReadOnlyListDirectionEvent());
        }

        /// <summary>
        /// A string summary direction text describing the maneuver.
        /// </summary>
        public string? DirectionText
        {
            get => CoreDirectionManeuver.DirectionText;
        }

        /// <summary>
        /// Gets the travel time for the portion of the route that follows the maneuver.
        /// </summary>
        public TimeSpan Duration
        {
            // The engine reports minutes: 1.25 reads as 00:01:15. A NaN value throws
            // ArgumentException, and values beyond TimeSpan's range throw OverflowException.
            get => TimeSpan.FromMinutes(CoreDirectionManeuver.Duration);
        }

        private object? _lazyEstimatedArrivalTime = null;
        private bool _lazyEstimatedArrivalTimeInitialized = false;

        /// <summary>
        /// Gets the estimated arrival time for the direction maneuver.
        /// </summary>
        public DateTimeOffset? EstimatedArrivalTime
        {
            // A missing arrival time stays null and is cached as null through the flag.
            get => RuntimeLazy.Get(ref _lazyEstimatedArrivalTime, ref _lazyEstimatedArrivalTimeInitialized, _thisLock, CoreDirectionManeuver, c => c.EstimatedArrivalTime?.ToNullableDateTimeOffset());
        }

        /// <summary>
        /// Gets the absolute value of the time difference between EstimatedArrivalTime and the ArriveTimeWindowBegins if waiting was performed during the maneuver otherwise it's Zero.
        /// </summary>
        public TimeSpan EstimatedArrivalTimeShift
        {
            // Also in minutes, and zero when no waiting took place during the maneuver.
            get => TimeSpan.FromMinutes(CoreDirectionManeuver.EstimatedArrivalTimeShift);
        }

        /// <summary>
        /// Gets the building level that the maneuver begins from.
        /// </summary>
        public int FromLevel
        {
            get => CoreDirectionManeuver.FromLevel;
        }

        private Geometry.Geometry? _geometry = null;
        private bool _geometryInitialized = false;

        /// <summary>
        /// Gets the geometry of the direction maneuver.
        /// </summary>
        public Geometry.Geometry? Geometry
        {
            // The result is typed as the base Geometry, so callers must check the concrete type. A
            // null engine geometry is cached as null.
            get => RuntimeLazy.Get(ref _geometry, ref _geometryInitialized, _thisLock, CoreDirectionManeuver, c => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry, false, null));
        }

        /// <summary>
        /// Gets the travel distance for the portion of the route that follows the maneuver.
        /// </summary>
        public double Length
        {
            // No unit conversion happens here; the value is returned exactly as the engine reports
            // it.
            get => CoreDirectionManeuver.Length;
        }

        private IReadOnlyList<DirectionMessage>? _maneuverMessages = null;

        /// <summary>
        /// Gets all direction messages for this direction maneuver.
        /// </summary>
        public IReadOnlyList<DirectionMessage> ManeuverMessages
        {
            get => RuntimeLazy.GetNonNull(ref _maneuverMessages, _thisLock, CoreDirectionManeuver, c => c.ManeuverMessages.AsReadOnlyListDirectionMessage());
        }

        /// <summary>
        /// Gets the type of DirectionManeuver.
        /// </summary>
        public DirectionManeuverType ManeuverType
        {
            // Unchecked enum cast, and the ! only silences nullability. Both enums must share
            // numeric values.
            get => (DirectionManeuverType)CoreDirectionManeuver.ManeuverType!;
        }

        /// <summary>
        /// Gets the building level that the maneuver ends at.  
        /// </summary>
        public int ToLevel
        {
            get => CoreDirectionManeuver.ToLevel;
        }
    }
}
