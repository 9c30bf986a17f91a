/*
 * Wraps a core OGC feature service info object, passing the title and description straight through
 * from the core. The feature collection infos are converted from core elements into
 * OgcFeatureCollectionInfo objects on first access and then cached.
 */
#nullable enable
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// OGC feature service info.
    /// </summary>
    public sealed class OgcFeatureServiceInfo
    {
        private readonly CoreOGCFeatureServiceInfo _coreReference;
        /// <summary>
        /// Filled on first access under _thisLock and returned on every later call, so repeated
        /// reads yield the same list instance.
        /// </summary>
        private IReadOnlyList<OgcFeatureCollectionInfo>? _lazyLayerInfos;

        private readonly object _thisLock = new object();

        private OgcFeatureServiceInfo(CoreOGCFeatureServiceInfo coreReference)
        {
            _coreReference = coreReference;
        }

        /// <summary>
        /// Returns null only when given null, so callers passing a non-null core object get a
        /// non-null wrapper.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreOgcFeatureServiceInfo))]
        internal static OgcFeatureServiceInfo? CreateFromCore(CoreOGCFeatureServiceInfo? coreOgcFeatureServiceInfo)
        {
            if (coreOgcFeatureServiceInfo == null)
                return null;

            return new OgcFeatureServiceInfo(coreOgcFeatureServiceInfo);
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public string? Description => _coreReference.Description;

        /// <summary>
        /// Gets the feature collection infos.
        /// </summary>
        public IReadOnlyList<OgcFeatureCollectionInfo> FeatureCollectionInfos => RuntimeLazy.GetNonNull(ref _lazyLayerInfos, _thisLock, _coreReference, (cr) => CoreArrayExtensions.AsReadOnlyList(cr.FeatureCollectionInfos, OgcFeatureCollectionInfo.FromCoreElement));

        /// <summary>
        /// Gets the title.
        /// </summary>
        public string? Title => _coreReference.Title;
    }
}
