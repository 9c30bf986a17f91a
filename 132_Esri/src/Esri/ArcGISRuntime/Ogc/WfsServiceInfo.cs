/*
 * Wraps a core WFS service-info object and exposes its description, title, keywords and layer
 * list. Instances can only come from CreateFromCore, because the constructor is private.
 * Description and Title are read from the core object on every access. Keywords and LayerInfos are
 * built through RuntimeLazy.GetNonNull, which is given a cache field and the shared lock.
 */
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Descriptive information about a WFS service.
    /// </summary>
    /// 
    public sealed class WfsServiceInfo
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
                // Not cached, so each read returns whatever the core object holds at that moment.
                return _coreReference.Description;
            }
        }

        /// <summary>
        /// Gets the keywords for the service.
        /// </summary>
        /// 
        public IReadOnlyList<string> Keywords
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyKeywords, _thisLock, _coreReference, c => c.Keywords.AsReadOnlyListString());
            }
        }

        /// <summary>
        /// Gets the layer info for the service.
        /// </summary>
        /// 
        public IReadOnlyList<WfsLayerInfo> LayerInfos
        {
            get
            {
                // Each core layer element is converted by WfsLayerInfo.FromCoreElement, and the
                // resulting list is stored in _lazyLayerInfos.
                return RuntimeLazy.GetNonNull(ref _lazyLayerInfos, _thisLock, _coreReference, c => c.LayerInfos.AsReadOnlyList(WfsLayerInfo.FromCoreElement));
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

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreWfsServiceInfo))]
        internal static WfsServiceInfo? CreateFromCore(CoreWFSServiceInfo? coreWfsServiceInfo)
        {
            // A null core object gives null instead of an empty wrapper, as the NotNullIfNotNull
            // attribute tells callers.
            if (coreWfsServiceInfo is null)
                return null;

            return new WfsServiceInfo(coreWfsServiceInfo);
        }

        #endregion Internal members

        #region Constructors

        private WfsServiceInfo(CoreWFSServiceInfo coreReference)
        {
            _coreReference = coreReference;
        }

        #endregion

        #region private members

        private readonly CoreWFSServiceInfo _coreReference;
        /// <summary>
        /// One lock covers both lazy list fields, so first reads of Keywords and LayerInfos on
        /// different threads are serialized.
        /// </summary>
        private readonly object _thisLock = new object();

        private IReadOnlyList<string>? _lazyKeywords;
        private IReadOnlyList<WfsLayerInfo>? _lazyLayerInfos;

        #endregion
    }
}
