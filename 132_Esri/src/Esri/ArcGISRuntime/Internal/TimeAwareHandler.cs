using System;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// This class exists to make implementation of ITimeAware simple.
    /// </summary>
    /// <typeparam name="T">The core type implementing ICoreTimeAware</typeparam>
    /// <remarks>
    /// 'Has a' rather than 'inherits from', so that classes can implement ITimeAware if needed.
    /// Also, C# doesn't allow inheritance from multiple classes.
    /// </remarks>
    internal class TimeAwareHandler<T> : ICoreCallback_TimeAware_FullTimeExtentChanged where T : ICoreTimeAware
    {
        /// <summary>
        /// This is the core object supplied to the constructor. The handler registers itself on it
        /// for extent-changed callbacks.
        /// </summary>
        private ICoreTimeAware _coreTimeAwareObject;
        private TimeExtent _lazyFullTimeExtent;
        private bool _lazyFullTimeExtentInitialized;
        private TimeValue _lazyTimeInterval;
        private bool _lazyTimeIntervalInitialized;
        private TimeValue _lazyTimeOffset;
        private bool _lazyTimeOffsetInitialized;
        /// <summary>
        /// One lock guards all three cached values and their flags, so an invalidation cannot
        /// interleave with a lazy read.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeAwareHandler{T}"/> class.
        /// </summary>
        /// <param name="coreTimeAware">The core ICoreTimeAware implmenting object.</param>
        public TimeAwareHandler(T coreTimeAware)
        {
            _coreTimeAwareObject = coreTimeAware;
            // After this registration, native extent changes call back into this handler, which
            // clears the extent and interval caches.
            _coreTimeAwareObject.SetFullTimeExtentChangedCallback(this);
        }

        /// <summary>
        /// The full time extent for the time based data.
        /// </summary>
        public TimeExtent FullTimeExtent
        {
            get
            {
                // The value is read from the core object once, then cached until a
                // FullTimeExtentChanged callback clears it.
                return RuntimeLazy.Get<TimeExtent, ICoreTimeAware>(ref _lazyFullTimeExtent, ref _lazyFullTimeExtentInitialized, _thisLock, _coreTimeAwareObject,
                    (c) =>  TimeExtent.CreateFromCore(c.FullTimeExtent));
            }
        }

        /// <summary>
        /// Whether or not to filter the layer content by a time defined in the TimeOffset property.
        /// </summary>
        public bool IsTimeFilteringEnabled
        {
            get
            {
                // This value is not cached, so every read and write goes straight to the core
                // object.
                return _coreTimeAwareObject.IsTimeFilteringEnabled;
            }
            set
            {
                _coreTimeAwareObject.IsTimeFilteringEnabled = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the time-aware layer supports time filtering.
        /// </summary>
        public bool SupportsTimeFiltering
        {
            get
            {
                return _coreTimeAwareObject.SupportsTimeFiltering;
            }
        }

        /// <summary>
        /// Interval the data is rendered at. Only meaningful if IsTimeFilteringEnabled is true.
        /// </summary>
        public TimeValue TimeInterval
        {
            get { return RuntimeLazy.Get<TimeValue, ICoreTimeAware>(ref _lazyTimeInterval, ref _lazyTimeIntervalInitialized, _thisLock, _coreTimeAwareObject,
                    (c) => TimeValue.CreateFromCore(c.TimeInterval)); }
        }

        /// <summary>
        /// Offset from the data time at which the content is rendered. Only meaningful if IsTimeFilteringEnabled is true.
        /// </summary>
        public TimeValue TimeOffset
        {
            get
            {
                return RuntimeLazy.Get<TimeValue, ICoreTimeAware>(ref _lazyTimeOffset, ref _lazyTimeOffsetInitialized, _thisLock, _coreTimeAwareObject,
                    (c) => TimeValue.CreateFromCore(c.TimeOffset));
            }
            set
            {
                lock (_thisLock)
                {
                    // The core object is set first and the cache second, both under the lock, so a
                    // concurrent getter never reads a stale offset. A null value is passed to the
                    // core as null.
                    _coreTimeAwareObject.TimeOffset = value?.CoreTimeValue;
                    _lazyTimeOffset = value;
                    _lazyTimeOffsetInitialized = true;
                }
            }
        }

        /// <summary>
        /// Occurs when the full time extent of the time data changes.
        /// </summary>
        public event EventHandler FullTimeExtentChanged;

        void ICoreCallback_TimeAware_FullTimeExtentChanged.FullTimeExtentChanged()
        {
            lock (_thisLock)
            {
                // The extent and interval caches are cleared, but the offset cache is kept because
                // it reflects the value last set through this handler.
                _lazyFullTimeExtentInitialized = false;
                _lazyFullTimeExtent = null;

                _lazyTimeIntervalInitialized = false;
                _lazyTimeInterval = null;
            }

            // The event is raised outside the lock so that handlers reading these properties
            // cannot deadlock.
            FullTimeExtentChanged?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
