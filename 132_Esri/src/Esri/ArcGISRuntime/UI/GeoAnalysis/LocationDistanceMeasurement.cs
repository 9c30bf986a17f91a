/*
 * Wraps a core location distance measurement between a start and an end point, and caches managed
 * wrappers for its points and its three distances. The constructor registers the object as the
 * core measurement-changed callback. Each distance is cached with its own initialized flag. When
 * the core reports a change, the callback clears those flags, so the next read fetches fresh
 * values from the core. The point setters write to the core first and then replace the cache, all
 * under _thisLock. Property change notifications are raised after the lock is released.
 */
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace Esri.ArcGISRuntime.UI.GeoAnalysis
{
        public sealed class LocationDistanceMeasurement : Analysis, ICoreCallback_LocationDistanceMeasurement_MeasurementChanged
    {

        internal LocationDistanceMeasurement(RuntimeCoreNet.GeneratedWrappers.CoreLocationDistanceMeasurement analysis)
            : base(analysis)
        {
            // This keeps a typed reference, so members can use the core object without casting the
            // base analysis.
            _coreReference = analysis;
            // From here on the core can call MeasurementChanged on this object, so the distance
            // caches depend on this registration to be invalidated.
            analysis.SetMeasurementChangedCallback(this);
        }
        #region Class Interface


        [Obsolete("Use parameterized constructors instead")]
        public LocationDistanceMeasurement() :
            this(new RuntimeCoreNet.GeneratedWrappers.CoreLocationDistanceMeasurement())
        {
        }

                              
        /// <summary>
        /// Unlike the point properties, each distance keeps a separate initialized flag, so the
        /// callback can mark the cache stale without touching the cached object.
        /// </summary>
        public Distance DirectDistance => RuntimeLazy.Get(ref _lazyDirectDistance, ref _lazyDirectDistanceInitialized, _thisLock, _coreReference, c => Distance.CreateFromCore(c.DirectDistance));
                               public MapPoint EndLocation
        {
            get => RuntimeLazy.GetNonNull(ref _lazyEndLocation, _thisLock, _coreReference, c => MapPoint.CreateFromCore(c.EndLocation, false, default(SpatialReference?)));
            set
            {
                lock (_thisLock)
                {
                    {
                                                // A null value throws here, before the cache is
                                                // updated or any event is raised. There is no
                                                // equality check, so every assignment raises a
                                                // change.
                                                _coreReference.EndLocation = value?.CorePoint ?? throw new ArgumentNullException(nameof(value));
                    }
                    _lazyEndLocation = value;
                }
                OnPropertyChanged(nameof(EndLocation));
            }
        }

                              
        public Distance HorizontalDistance => RuntimeLazy.Get(ref _lazyHorizontalDistance, ref _lazyHorizontalDistanceInitialized, _thisLock, _coreReference, c => Distance.CreateFromCore(c.HorizontalDistance));
                                    
        public MapPoint StartLocation
        {
            get => RuntimeLazy.GetNonNull(ref _lazyStartLocation, _thisLock, _coreReference, c => MapPoint.CreateFromCore(c.StartLocation, false, default(SpatialReference?)));
            set
            {
                lock (_thisLock)
                {
                    {
                                                _coreReference.StartLocation = value?.CorePoint ?? throw new ArgumentNullException(nameof(value));
                    }
                    _lazyStartLocation = value;
                }
                OnPropertyChanged(nameof(StartLocation));
            }
        }
                                 
        public UnitSystem UnitSystem
        {
            // This is a direct enum cast, so managed and core values map by their numeric value.
            // Nothing is cached, so each read goes to the core.
            get => (UnitSystem)_coreReference.UnitSystem;
            set
            {
                _coreReference.UnitSystem = (RuntimeCoreNet.GeneratedWrappers.CoreUnitSystem)value;
                OnPropertyChanged(nameof(UnitSystem));
            }
        }
                               
        public Distance VerticalDistance => RuntimeLazy.Get(ref _lazyVerticalDistance, ref _lazyVerticalDistanceInitialized, _thisLock, _coreReference, c => Distance.CreateFromCore(c.VerticalDistance));
        #endregion Class Interface

        
        #region CallBack
        /// <summary>
        /// The distances passed in are not used. The cached wrappers are only marked stale, and the
        /// next getter call rebuilds them from the core.
        /// </summary>
        void ICoreCallback_LocationDistanceMeasurement_MeasurementChanged.MeasurementChanged(RuntimeCoreNet.GeneratedWrappers.CoreDistance directDistance,RuntimeCoreNet.GeneratedWrappers.CoreDistance horizontalDistance,RuntimeCoreNet.GeneratedWrappers.CoreDistance verticalDistance)
        {
            MeasurementChanged?.Invoke(this, EventArgs.Empty);
            lock (_thisLock)
            {
                // The flags are reset under the same lock the getters use, so a concurrent read
                // either finishes with the old value or sees the reset.
                _lazyDirectDistanceInitialized = false;
                _lazyHorizontalDistanceInitialized = false;
                _lazyVerticalDistanceInitialized = false;
            }
            // A single call covers all three distance properties, since one core change
            // invalidates them together.
            OnPropertyChangedSyncContext(nameof(DirectDistance), nameof(HorizontalDistance), nameof(VerticalDistance));
        }
        public event EventHandler MeasurementChanged;
                    #endregion CallBack

        private readonly RuntimeCoreNet.GeneratedWrappers.CoreLocationDistanceMeasurement _coreReference;
        private Distance _lazyDirectDistance;
        /// <summary>
        /// A false value means the cached distance must be rebuilt on the next read. The flag
        /// starts false and the callback resets it to false.
        /// </summary>
        private bool _lazyDirectDistanceInitialized;
        private MapPoint _lazyEndLocation;
        private Distance _lazyHorizontalDistance;
        private bool _lazyHorizontalDistanceInitialized;
        private MapPoint _lazyStartLocation;
        private Distance _lazyVerticalDistance;
        private bool _lazyVerticalDistanceInitialized;

        /// <summary>
        /// This lock guards the cached wrappers and their flags, and it is also held while a setter
        /// writes to the core.
        /// </summary>
        private readonly object _thisLock = new object();
    }
}
