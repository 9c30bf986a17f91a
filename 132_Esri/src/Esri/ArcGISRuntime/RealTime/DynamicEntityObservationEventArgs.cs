/*
 * Wraps a core observation info object as event arguments for one observation. CreateFromCore
 * turns a null core object into null. The Observation wrapper is built from the core info on first
 * read and then cached.
 */
using System;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime
{
    public sealed class DynamicEntityObservationEventArgs: EventArgs
    {
        // Backing fields for properties.
        private DynamicEntityObservation? _lazyObservation;

        internal CoreDynamicEntityObservationInfo CoreDynamicEntityObservationInfo { get; }

        /// <summary>
        /// Passed to the lazy getter so that building the cached observation wrapper is guarded by
        /// this instance's lock.
        /// </summary>
        private readonly object _thisLock = new object();

        private DynamicEntityObservationEventArgs(CoreDynamicEntityObservationInfo coreDynamicEntityObservationInfo)
        {
            CoreDynamicEntityObservationInfo = coreDynamicEntityObservationInfo;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreDynamicEntityObservationInfo")]
        internal static DynamicEntityObservationEventArgs? CreateFromCore(CoreDynamicEntityObservationInfo? coreDynamicEntityObservationInfo)
        {
            return coreDynamicEntityObservationInfo is null ? null : new DynamicEntityObservationEventArgs(coreDynamicEntityObservationInfo);
        }

        public DynamicEntityObservation Observation
        {
            // Later reads get the wrapper stored in _lazyObservation rather than a new one.
            get { return RuntimeLazy.GetNonNull(ref _lazyObservation, _thisLock, CoreDynamicEntityObservationInfo, (c) => DynamicEntityObservation.CreateFromCore(c.Observation)); }
        }
    }
}
