using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary> Represents the service and map offline capabilities of an online map. </summary>
    public sealed class OfflineMapCapabilities
    {
        /// <summary>
        /// Both capability dictionaries are derived from this core object and cached after first
        /// access.
        /// </summary>
        private readonly CoreOfflineMapCapabilities _coreReference;

        internal CoreOfflineMapCapabilities CoreOfflineMapCapabilities => _coreReference;

        private readonly object _thisLock = new object();

        /// <summary>
        /// Built lazily under the shared lock; the dictionaries are read-only views, so callers
        /// cannot add or remove entries.
        /// </summary>
        private IReadOnlyDictionary<Layer, OfflineCapability>? _lazyLayerCapabilities;
        private IReadOnlyDictionary<FeatureTable, OfflineCapability>? _lazyTableCapabilities;

        private OfflineMapCapabilities(CoreOfflineMapCapabilities coreOfflineMapCapabilities)
        {
            _coreReference = coreOfflineMapCapabilities;
        }

        /// <summary>
        /// A null core capabilities object yields null, and a non-null one always yields a new
        /// wrapper.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreOfflineMapCapabilities))]
        internal static OfflineMapCapabilities? CreateFromCore(CoreOfflineMapCapabilities? coreOfflineMapCapabilities)
        {
            if (coreOfflineMapCapabilities != null)
                return new OfflineMapCapabilities(coreOfflineMapCapabilities);

            return null;
        }

        /// <summary> Indicates if the online map has errors that affected the resulting offline capabilities. For example, if required layers or tables were inaccessible. </summary>
        public bool HasErrors => _coreReference.HasErrors;

        /// <summary> Gets a dictionary of <see cref="OfflineCapability" /> belonging to each <see cref="Layer" /> in the online map to be taken offline. </summary>
        public IReadOnlyDictionary<Layer, OfflineCapability> LayerCapabilities => RuntimeLazy.GetNonNull(ref _lazyLayerCapabilities, _thisLock, _coreReference, c => c.LayerCapabilities.AsReadOnlyLayerOfflineCapabilityDictionary());

        /// <summary> Gets a dictionary of <see cref="OfflineCapability" /> belonging to each <see cref="FeatureTable" /> in the online map to be taken offline. </summary>
        public IReadOnlyDictionary<FeatureTable, OfflineCapability> TableCapabilities => RuntimeLazy.GetNonNull(ref _lazyTableCapabilities, _thisLock, _coreReference, c => c.TableCapabilities.AsReadOnlyTableOfflineCapabilityDictionary());
    }
}
