using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Provides time metadata about a service's provided data.
    /// </summary>
    public sealed class ServiceTimeInfo
    {
        /// <summary>
        /// Default value when time is not specified explicitly.
        /// </summary>
        public TimeValue DefaultInterval => RuntimeLazy.Get(ref _lazyDefaultInterval, ref _lazyDefaultIntervalInitialized, _thisLock, _coreReference, static c => TimeValue.CreateFromCore(c.DefaultInterval));
        /// <summary>
        /// The default time window to be applied.
        /// </summary>
        public TimeValue TimeWindow => RuntimeLazy.Get(ref _lazyTimeWindow, ref _lazyTimeWindowInitialized, _thisLock, _coreReference, static c => TimeValue.CreateFromCore(c.TimeWindow));
        /// <summary>
        /// The time reference.
        /// </summary>
        public TimeReference TimeReference => RuntimeLazy.Get(ref _lazyTimeReference, ref _lazyTimeReferenceInitialized, _thisLock, _coreReference, static c => Esri.ArcGISRuntime.ArcGISServices.TimeReference.CreateFromCore(c.TimeReference));
        /// <summary>
        /// Boolean to specify if data has live feeds.
        /// </summary>
        public bool HasLiveData => _coreReference.HasLiveData;
        /// <summary>
        /// Used to determine how to apply a time value.
        /// </summary>
        public TimeRelation TimeRelation => (TimeRelation)_coreReference.TimeRelation;
        /// <summary>
        /// Provides the full time extent for the dataset.
        /// </summary>
        public TimeExtent TimeExtent => RuntimeLazy.Get(ref _lazyTimeExtent, ref _lazyTimeExtentInitialized, _thisLock, _coreReference, static c => TimeExtent.CreateFromCore(c.TimeExtent));
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreServiceTimeInfo _coreReference;
        private TimeValue _lazyDefaultInterval;
        private bool _lazyDefaultIntervalInitialized;
        private TimeValue _lazyTimeWindow;
        private bool _lazyTimeWindowInitialized;
        private TimeReference _lazyTimeReference;
        private bool _lazyTimeReferenceInitialized;
        private TimeExtent _lazyTimeExtent;
        private bool _lazyTimeExtentInitialized;
        private readonly object _thisLock = new();

        private ServiceTimeInfo(RuntimeCoreNet.GeneratedWrappers.CoreServiceTimeInfo coreServiceTimeInfo)
        {
            _coreReference = coreServiceTimeInfo;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreServiceTimeInfo))]
        internal static ServiceTimeInfo CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreServiceTimeInfo coreServiceTimeInfo)
        {
            if (coreServiceTimeInfo is null)
                return null;

            return new ServiceTimeInfo(coreServiceTimeInfo);
        }
    }
}
