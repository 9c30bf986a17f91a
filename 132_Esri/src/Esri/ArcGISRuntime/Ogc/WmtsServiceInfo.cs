using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Provides information about a WMTS service.
    /// </summary>
    /// <remarks>
    /// <para>A WmtsServiceInfo object can be obtained from a WMTS service using the <see cref="WmtsService.ServiceInfo">WmtsService.ServiceInfo</see> property.</para>
    /// </remarks>
    public sealed class WmtsServiceInfo
    {
        /// <summary>
        /// Thin wrapper over one core service-info object, with lists cached on first read.
        /// </summary>
        private readonly CoreWMTSServiceInfo _coreReference;
        private IReadOnlyList<WmtsLayerInfo>? _lazyLayerInfos;
        private IReadOnlyList<string>? _lazyKeywords;
        private IReadOnlyList<WmtsTileMatrixSet>? _lazyTileMatrixSets;
        /// <summary>
        /// Shared by all three cached lists of this instance.
        /// </summary>
        private readonly object _thisLock = new object();

        private WmtsServiceInfo(CoreWMTSServiceInfo coreReference)
        {
            _coreReference = coreReference;
        }

        /// <summary>
        /// WmtsService.ServiceInfo relies on this null pass-through to report null while the core
        /// has no service info, for example before loading.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreReference))]
        internal static WmtsServiceInfo? CreateFromCore(CoreWMTSServiceInfo? coreReference)
        {
            if (coreReference is null)
            {
                return null;
            }

            // A new wrapper with empty caches is created per call. WmtsService caches the result,
            // so repeated reads of ServiceInfo share one instance until the next load resets it.
            return new WmtsServiceInfo(coreReference);
        }

        /// <summary>
        /// Gets the title of the service.
        /// </summary>
        public string Title => _coreReference.Title;

        /// <summary>
        /// Gets a list of metadata for the available layers in WMTS service.
        /// </summary>
        public IReadOnlyList<WmtsLayerInfo> LayerInfos => RuntimeLazy.GetNonNull(ref _lazyLayerInfos, _thisLock, _coreReference, c => c.LayerInfos.AsReadOnlyListWmtsLayerInfo());

        /// <summary>
        /// Gets the description of the service.
        /// </summary>
        /// <remarks>
        /// <para>If the service doesn't provide a description, this property returns <c>null</c>.</para>
        /// </remarks>
        /// <remarks>
        /// <para>Service metadata is not parsed as HTML. If the service provides a description that
        /// contains HTML, you may need to escape the tags to avoid displaying them as HTML in your user interface.</para>
        /// </remarks>
        public string? Description => _coreReference.Description;

        /// <summary>
        /// Gets a list of keywords that describe the resource.
        /// </summary>
        public IReadOnlyList<string> Keywords => RuntimeLazy.GetNonNull(ref _lazyKeywords, _thisLock, _coreReference, c => c.Keywords.AsReadOnlyListString());

        /// <summary>
        /// Gets the list of tile matrix sets with their corresponding tile matrices for this service.
        /// </summary>
        /// <remarks>
        /// <para>A tile matrix set selects a known CRS and scale set that fixes the pyramid axes and pyramid level denominators.</para>
        /// </remarks>
        public IReadOnlyList<WmtsTileMatrixSet> TileMatrixSets => RuntimeLazy.GetNonNull(ref _lazyTileMatrixSets, _thisLock, _coreReference, c => c.TileMatrixSets.AsReadOnlyListWmtsTileMatrixSet());

        /// <summary>
        /// Gets the version of the service.
        /// </summary>
        public string Version => _coreReference.Version;
    }
}
