using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// A single layer within a WMS service.
    /// </summary>
    /// 
    public sealed class WmsLayerInfo : ICoreInstanceOwner
    {
        #region Internal members

        internal CoreWMSLayerInfo CoreWMSLayerInfo { get; }

        /// <summary>
        /// Null in gives null out. A non-null core object goes to CreateInstanceOwner, with the
        /// private constructor as the factory.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreWmsLayerInfo))]
        internal static WmsLayerInfo? CreateFromCore(CoreWMSLayerInfo? coreWmsLayerInfo) => coreWmsLayerInfo?.CreateInstanceOwner(c => new WmsLayerInfo(c));

        #endregion Internal members

        #region Constructors

        /// <summary>
        /// Create a WmsLayerInfo instance wrapping a CoreWmsLayerInfo
        /// </summary>
        private WmsLayerInfo(CoreWMSLayerInfo coreReference)
        {
            CoreWMSLayerInfo = coreReference;
            // Registers this wrapper as the owner of the core object, the link that
            // CreateInstanceOwner works through.
            CoreWMSLayerInfo.SetInstanceOwner(this);
        }

        #endregion

        #region Public API

        /// <summary>
        /// Gets the description of the WmsLayerInfo object.
        /// </summary>
        /// 
        public string? Description
        {
            get
            {
                return CoreWMSLayerInfo.Description;
            }
        }

        /// <summary>
        /// Gets the 2D extent of the WmsLayerInfo object.
        /// </summary>
        /// 
        public Envelope? Extent
        {
            get
            {
                // Extent can be null, so the separate flag marks that the value was computed. The
                // lock guards both fields together.
                return RuntimeLazy.Get(ref _lazyExtent, ref _lazyExtentInitialized, _thisLock, CoreWMSLayerInfo, c => Envelope.CreateFromCore(c.Extent));
            }
        }

        /// <summary>
        /// Gets the height, Fixed value, may be alternative to bounding box at request time.
        /// </summary>
        /// 
        public int FixedImageHeight
        {
            get
            {
                // Not cached; the fixed size is read from the core object on each access.
                return CoreWMSLayerInfo.FixedImageHeight;
            }
        }

        /// <summary>
        /// Gets the width, Fixed value, may be alternative to bounding box at request time.
        /// </summary>
        /// 
        public int FixedImageWidth
        {
            get
            {
                return CoreWMSLayerInfo.FixedImageWidth;
            }
        }

        /// <summary>
        /// Gets the set of keywords for the WmsLayerInfo object.
        /// </summary>
        /// 
        public IReadOnlyList<string> Keywords
        {
            get
            {
                // Keywords, SpatialReferences and Styles are each built once and the same instance
                // is returned afterwards.
                return RuntimeLazy.GetNonNull(ref _lazyKeywords, _thisLock, CoreWMSLayerInfo, c => c.Keywords.AsReadOnlyListString());
            }
        }

        /// <summary>
        /// Gets the identifier for the WmsLayerInfo object.
        /// </summary>
        /// 
        public string? Name
        {
            get
            {
                return CoreWMSLayerInfo.Name;
            }
        }

        /// <summary>
        /// Gets whether the WmsLayerInfo object is opaque.
        /// </summary>
        /// 
        public bool IsOpaque
        {
            get
            {
                // Maps the core Opaque flag, read on every access.
                return CoreWMSLayerInfo.Opaque;
            }
        }

        /// <summary>
        /// Gets whether the WmsLayerInfo object is queryable.
        /// </summary>
        /// 
        public bool IsQueryable
        {
            get
            {
                return CoreWMSLayerInfo.Queryable;
            }
        }

        /// <summary>
        /// Gets the physical spatial references that the the WmsLayerInfo object supports.
        /// </summary>
        /// 
        public IReadOnlyCollection<SpatialReference> SpatialReferences
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazySpatialReferences, _thisLock, CoreWMSLayerInfo, c => c.SpatialReferences.AsReadOnlyListSpatialReference());
            }
        }

        /// <summary>
        /// Gets the set of styles that are supported by the WmsLayerInfo object.
        /// </summary>
        /// 
        public IReadOnlyList<string> Styles
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyStyles, _thisLock, CoreWMSLayerInfo, c => c.Styles.AsReadOnlyListString());
            }
        }

        /// <summary>
        /// Gets the layer info for sublayers.
        /// </summary>
        /// 
        public IReadOnlyList<WmsLayerInfo> LayerInfos
        {
            get
            {
                // Sublayers are wrapped through this class's own FromCoreElement, so the tree is
                // built one level per read. Each nested WmsLayerInfo caches its own LayerInfos.
                return RuntimeLazy.GetNonNull(ref _lazyLayerInfos, _thisLock, CoreWMSLayerInfo, c => c.SublayerInfos.AsReadOnlyList(FromCoreElement));
            }
        }

        /// <summary>
        /// Gets the short, possibly human-readable, title for the WmsLayerInfo object.
        /// </summary>
        /// 
        public string? Title
        {
            get
            {
                return CoreWMSLayerInfo.Title;
            }
        }

        #endregion

        #region private members

        private readonly object _thisLock = new object();

        private Envelope? _lazyExtent;
        private bool _lazyExtentInitialized;
        private IReadOnlyList<string>? _lazyKeywords;
        private IReadOnlyCollection<SpatialReference>? _lazySpatialReferences;
        private IReadOnlyList<string>? _lazyStyles;
        private IReadOnlyList<WmsLayerInfo>? _lazyLayerInfos;

        /// <summary>
        /// Adapter for AsReadOnlyList, used for sublayers here and for top-level layers in
        /// WmsServiceInfo.
        /// </summary>
        internal static WmsLayerInfo FromCoreElement(CoreElement coreElement) => CreateFromCore(coreElement.GetValueAsWMSLayerInfo())!;

        #endregion
    }
}
