using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// A single layer entry from a WFS service.
    /// </summary>
    /// 
    public sealed class WfsLayerInfo : ICoreInstanceOwner
    {
        #region Internal members

        internal CoreWFSLayerInfo CoreWFSLayerInfo { get; }

        /// <summary>
        /// Null in gives null out, as the attribute tells the compiler. A non-null core object goes
        /// to CreateInstanceOwner, with the private constructor as the factory.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreWfsLayerInfo))]
        internal static WfsLayerInfo? CreateFromCore(CoreWFSLayerInfo? coreWfsLayerInfo) => coreWfsLayerInfo?.CreateInstanceOwner(c => new WfsLayerInfo(c));

        #endregion Internal members

        #region Constructors

        /// <summary>
        /// Create a WfsLayerInfo instance wrapping a CoreWfsLayerInfo
        /// </summary>
        private WfsLayerInfo(CoreWFSLayerInfo coreReference)
        {
            CoreWFSLayerInfo = coreReference;
            // Registers this wrapper as the owner of the core object, the link that
            // CreateInstanceOwner works through.
            CoreWFSLayerInfo.SetInstanceOwner(this);
        }

        #endregion

        #region Public API

        /// <summary>
        /// Gets the description of the WfsLayerInfo object.
        /// </summary>
        /// 
        public string? Description
        {
            get
            {
                return CoreWFSLayerInfo.Description;
            }
        }

        /// <summary>
        /// Gets the 2D extent of the WfsLayerInfo object.
        /// </summary>
        /// 
        public Envelope? Extent
        {
            get
            {
                // Extent can legitimately be null, so a separate initialized flag records that the
                // value was already computed. The lock guards the field and the flag together.
                return RuntimeLazy.Get(ref _lazyExtent, ref _lazyExtentInitialized, _thisLock, CoreWFSLayerInfo, c => Envelope.CreateFromCore(c.Extent));
            }
        }

        /// <summary>
        /// Gets the set of keywords for the WfsLayerInfo object.
        /// </summary>
        /// 
        public IReadOnlyList<string> Keywords
        {
            get
            {
                // Built once, and the same list instance is returned on later reads. A null field
                // means it has not been built yet.
                return RuntimeLazy.GetNonNull(ref _lazyKeywords, _thisLock, CoreWFSLayerInfo, c => c.Keywords.AsReadOnlyListString());
            }
        }

        /// <summary>
        /// Gets the identifier for the WfsLayerInfo object.
        /// </summary>
        /// 
        public string? Name
        {
            get
            {
                return CoreWFSLayerInfo.Name;
            }
        }

        /// <summary>
        /// Gets the physical spatial references that the the WfsLayerInfo object supports.
        /// </summary>
        /// 
        public IReadOnlyCollection<SpatialReference> SpatialReferences
        {
            get
            {
                // Cached like Keywords. The list is built from the core object on the first read
                // only.
                return RuntimeLazy.GetNonNull(ref _lazySpatialReferences, _thisLock, CoreWFSLayerInfo, c => c.SpatialReferences.AsReadOnlyListSpatialReference());
            }
        }

        /// <summary>
        /// Gets the short, possibly human-readable, title for the WfsLayerInfo object.
        /// </summary>
        /// 
        public string? Title
        {
            get
            {
                return CoreWFSLayerInfo.Title;
            }
        }

        #endregion

        #region private members

        private readonly object _thisLock = new object();

        private Envelope? _lazyExtent;
        private bool _lazyExtentInitialized;
        private IReadOnlyList<string>? _lazyKeywords;
        private IReadOnlyCollection<SpatialReference>? _lazySpatialReferences;

        /// <summary>
        /// Adapter for AsReadOnlyList. The null-forgiving operator assumes each element holds a
        /// layer info.
        /// </summary>
        internal static WfsLayerInfo FromCoreElement(CoreElement coreElement) => CreateFromCore(coreElement.GetValueAsWFSLayerInfo())!;

        #endregion
    }
}
