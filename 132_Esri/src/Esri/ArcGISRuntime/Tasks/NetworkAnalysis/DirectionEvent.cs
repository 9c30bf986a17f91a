using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// An event marks point along a direction maneuver that requires some action on the part of the traveler along the route.
    /// For example, it might be at the transition to a new street, when a street changes name, or at a location where a barrier has been encountered.
    /// </summary>
    public sealed class DirectionEvent
    {
        private readonly CoreDirectionEvent _coreReference;

        internal CoreDirectionEvent CoreDirectionEvent => _coreReference;

        /// <summary>
        /// Passed to every lazy read, so the cached fields are filled under one lock.
        /// </summary>
        private readonly object _thisLock = new object();

        private DirectionEvent(CoreDirectionEvent coreDirectionEvent)
        {
            _coreReference = coreDirectionEvent;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreDirectionEvent))]
        internal static DirectionEvent? CreateFromCore(CoreDirectionEvent? coreDirectionEvent)
        {;
            if (coreDirectionEvent is null)
            {
                return null;
            }
            return new DirectionEvent(coreDirectionEvent);
        }

        /// <summary>
        /// Cached with its own flag, so an absent arrival time (null from the engine) is kept as
        /// null instead of being converted again.
        /// </summary>
        private object? _lazyEstimatedArrivalTime = null;
        private bool _lazyEstimatedArrivalTimeInitialized = false;

        /// <summary>
        /// Gets the estimated arrival time at the direction event.
        /// </summary>
        public DateTimeOffset? EstimatedArrivalTime
        {
            get => RuntimeLazy.Get(ref _lazyEstimatedArrivalTime, ref _lazyEstimatedArrivalTimeInitialized, _thisLock, CoreDirectionEvent, c => c.EstimatedArrivalTime?.ToNullableDateTimeOffset());
        }

        /// <summary>
        /// Gets the absolute value of the time difference between EstimatedArrivalTime and the ArriveTimeWindowBegins if waiting was performed during the maneuver otherwise it's Zero.
        /// </summary>
        public TimeSpan EstimatedArrivalTimeShift
        {
            // The engine reports minutes: 2.5 gives 00:02:30, and 0 gives TimeSpan.Zero when no
            // waiting took place.
            get => TimeSpan.FromMinutes(CoreDirectionEvent.EstimatedArrivalTimeShift);
        }

        private IReadOnlyList<DirectionMessage>? _eventMessages = null;

        /// <summary>
        /// Gets a list of DirectionMessage objects containing details about the maneuver event.
        /// </summary>
        public IReadOnlyList<DirectionMessage> EventMessages
        {
            // The same list instance is returned on every read after the first. Its entries wrap
            // the engine's messages.
            get => RuntimeLazy.GetNonNull(ref _eventMessages, _thisLock, CoreDirectionEvent, c => c.EventMessages.AsReadOnlyListDirectionMessage());
        }

        /// <summary>
        /// Gets the direction text describing the maneuver event.
        /// </summary>
        public string? EventText
        {
            get => CoreDirectionEvent.EventText;
        }

        private MapPoint? _geometry = null;
        private bool _geometryInitialized = false;

        /// <summary>
        /// Gets the geometry of the direction event feature.
        /// </summary>
        public MapPoint? Geometry
        {
            // Cached like the arrival time, so a null geometry is kept rather than read again.
            get => RuntimeLazy.Get(ref _geometry, ref _geometryInitialized, _thisLock, CoreDirectionEvent, c => MapPoint.CreateFromCore(c.Geometry, false, null));
        }
    }
}
