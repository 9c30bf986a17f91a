using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Descriptive information about a WMS service.
    /// </summary>
    /// 
    public sealed class WmsServiceInfo
    {
        #region Public API

        /// <summary>
        /// Gets the description of the service.
        /// </summary>
        /// 
        public string? Description
        {
            get
            {
                // Not cached: Description, Name and Title are read from the core object on each
                // access.
                return _coreReference.Description;
            }
        }

        /// <summary>
        /// Gets the set of supported image formats for the service.
        /// </summary>
        /// 
        public IReadOnlyList<MapServiceImageFormat> ImageFormats
        {
            get
            {
                // Each element is converted by ImageFormatFromCoreElement. The list is built on
                // first read and reused afterwards.
                return RuntimeLazy.GetNonNull(ref _lazyImageFormats, _thisLock, _coreReference, c => c.ImageFormats.AsReadOnlyList(ImageFormatFromCoreElement));
            }
        }

        /// <summary>
        /// The cast relies on the core format enum and MapServiceImageFormat sharing numeric
        /// values.
        /// </summary>
        private static MapServiceImageFormat ImageFormatFromCoreElement(CoreElement ce) => (MapServiceImageFormat)ce.GetValueAsMapServiceImageFormat();

        /// <summary>
        /// Gets the keywords for the service.
        /// </summary>
        /// 
        public IReadOnlyList<string> Keywords
        {
            get
            {
                // Built once and reused, and guarded by this instance's own lock.
                return RuntimeLazy.GetNonNull(ref _lazyKeywords, _thisLock, _coreReference, c => c.Keywords.AsReadOnlyListString());
            }
        }

        /// <summary>
        /// Gets the layer info for the service.
        /// </summary>
        /// 
        public IReadOnlyList<WmsLayerInfo> LayerInfos
        {
            get
            {
                // Top-level layers only. Each WmsLayerInfo exposes its own sublayers through its
                // LayerInfos.
                return RuntimeLazy.GetNonNull(ref _lazyLayerInfos, _thisLock, _coreReference, c => c.LayerInfos.AsReadOnlyList(WmsLayerInfo.FromCoreElement));
            }
        }

        /// <summary>
        /// Gets the identifier for the service.
        /// </summary>
        /// 
        public string? Name
        {
            get
            {
                return _coreReference.Name;
            }
        }

        /// <summary>
        /// Gets the short, possibly human-readable, title for the service.
        /// </summary>
        /// 
        public string? Title
        {
            get
            {
                return _coreReference.Title;
            }
        }

        #endregion


        #region Internal members

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreWmsServiceInfo))]
        internal static WmsServiceInfo? CreateFromCore(CoreWMSServiceInfo? coreWmsServiceInfo)
        {
            if (coreWmsServiceInfo is null)
                return null;

            // Creates a new wrapper on every call. WmsService keeps the one it gets until its next
            // OnLoaded.
            return new WmsServiceInfo(coreWmsServiceInfo);
        }

        #endregion Internal members

        #region Constructors

        private WmsServiceInfo(CoreWMSServiceInfo coreReference)
        {
            _coreReference = coreReference;
        }

        #endregion

        #region private members

        private readonly CoreWMSServiceInfo _coreReference;
        private readonly object _thisLock = new object();
        private IReadOnlyList<MapServiceImageFormat>? _lazyImageFormats;
        private IReadOnlyList<string>? _lazyKeywords;
        private IReadOnlyList<WmsLayerInfo>? _lazyLayerInfos;

        #endregion
    }
}
