using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>Represents the route from a facility to an incident found in a closest facility analysis.</summary>
    public sealed class ClosestFacilityRoute
    {
        internal CoreClosestFacilityRoute CoreClosestFacilityRoute => _coreReference;
        /// <summary>
        /// Every value comes from this core object. Duration fields arrive in minutes and become
        /// TimeSpan, so a TotalTime of 90.5 reads as 1 h 30 min 30 s.
        /// </summary>
        private readonly CoreClosestFacilityRoute _coreReference;
        /// <summary>
        /// Guards the lazy caches below so that concurrent first reads build a single wrapper per
        /// property.
        /// </summary>
        private readonly object _thisLock = new object();
        private ClosestFacilityRoute(CoreClosestFacilityRoute coreClosestFacilityRoute)
        {
            _coreReference = coreClosestFacilityRoute;
        }

        /// <summary>
        /// Tells nullable analysis the result is non-null whenever a non-null core is passed, so
        /// callers can skip a null check.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreClosestFacilityRoute))]
        internal static ClosestFacilityRoute? CreateFromCore(CoreClosestFacilityRoute? coreClosestFacilityRoute)
        {
            // A missing core route maps to a null wrapper rather than to an empty route.
            if (coreClosestFacilityRoute == null)
            { 
                return null;
            }

            return new ClosestFacilityRoute(coreClosestFacilityRoute);
        }

        /// <summary>Gets expected approach to the first facility in directionManeuvers list of the route.</summary>
        public CurbApproach ArrivalCurbApproach => (CurbApproach)CoreClosestFacilityRoute.ArrivalCurbApproach;
        /// <summary>Gets expected approach to the last facility in directionManeuvers list of the route.</summary>
        public CurbApproach DepartureCurbApproach => (CurbApproach)CoreClosestFacilityRoute.DepartureCurbApproach;
        /// <summary>Gets direction maneuvers for the route.</summary>
        public System.Collections.Generic.IReadOnlyList<DirectionManeuver> DirectionManeuvers => RuntimeLazy.GetNonNull(ref _directionManeuvers, _thisLock, CoreClosestFacilityRoute, (c) => c.DirectionManeuvers.AsReadOnlyListDirectionManeuver());
        /// <summary>
        /// Filled on first read; later reads return the same list instance.
        /// </summary>
        private System.Collections.Generic.IReadOnlyList<DirectionManeuver>? _directionManeuvers;
        /// <summary>Gets when the route ends.</summary>
        public System.DateTimeOffset? EndTime => RuntimeLazy.Get(ref _lazyEndTime, ref _lazyEndTimeInitialized, _thisLock, CoreClosestFacilityRoute, c => c.EndTime?.ToNullableDateTimeOffset());
        /// <summary>
        /// EndTime may be null, so a null in this cache alone cannot mean the value has not been
        /// read yet.
        /// </summary>
        private object? _lazyEndTime;
        /// <summary>
        /// Set once the end time has been fetched, so a cached null is not fetched again.
        /// </summary>
        private bool _lazyEndTimeInitialized;
        /// <summary>Gets the difference between the calculated end time of the route (see <see cref="EndTime"/>) and the input end time.</summary>
        public System.TimeSpan EndTimeShift => System.TimeSpan.FromMinutes(CoreClosestFacilityRoute.EndTimeShift);
        /// <summary>Gets the geometry of the route.</summary>
        public Polyline? RouteGeometry => RuntimeLazy.Get(ref _routeGeometry, ref _routeGeometryInitialized, _thisLock, CoreClosestFacilityRoute, c => Polyline.CreateFromCore(c.RouteGeometry, false, null));
        /// <summary>
        /// Wrapped once from the core geometry; every later read returns the same Polyline.
        /// </summary>
        private Polyline? _routeGeometry;
        private bool _routeGeometryInitialized;
        /// <summary>Gets when the route starts.</summary>
        public System.DateTimeOffset? StartTime => RuntimeLazy.Get(ref _lazyStartTime, ref _lazyStartTimeInitialized, _thisLock, CoreClosestFacilityRoute, c => c.StartTime?.ToNullableDateTimeOffset());
        private object? _lazyStartTime;
        private bool _lazyStartTimeInitialized;
        /// <summary>Gets the difference between the calculated start time of the route (see <see cref="StartTime"/>) and the input start time.</summary>
        public System.TimeSpan StartTimeShift => System.TimeSpan.FromMinutes(CoreClosestFacilityRoute.StartTimeShift);
        /// <summary>Gets the distance (along the network) of the route.</summary>
        public double TotalLength => CoreClosestFacilityRoute.TotalLength;
        /// <summary>Gets the total time of the route.</summary>
        public System.TimeSpan TotalTime => System.TimeSpan.FromMinutes(CoreClosestFacilityRoute.TotalTime);
        /// <summary>Gets the travel time of the closest facility route.</summary>
        public System.TimeSpan TravelTime => System.TimeSpan.FromMinutes(CoreClosestFacilityRoute.TravelTime);
        /// <summary>Gets the total accumulated value for a specified network cost attribute, such as time or driving distance, for the traversal of the entire route</summary>
        /// <param name="attributeName">name of the attribute to return</param>
        public double GetCost(String attributeName) => CoreClosestFacilityRoute.GetCost(attributeName);
    }
}
