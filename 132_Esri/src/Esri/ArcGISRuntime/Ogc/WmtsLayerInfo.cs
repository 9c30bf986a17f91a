using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Provides information about a layer from a WMTS (Web Map Tile Service) service.
    /// </summary>
    /// <remarks>
    /// <para>WMTS layers are accessed via the <see cref="WmtsLayer.LayerInfos"/> property of a <see cref="WmtsLayer"/>.</para>
    /// </remarks>
    /// <related_sample>Show WMTS web map tiled layer, Filter WMTS web map tiled layer</related_sample>
    public class WmtsLayerInfo
    {
        /// <summary>
        /// Thin wrapper over one core layer object. Scalar properties read through to it on every
        /// access, while the list properties are built once on first read and then cached.
        /// </summary>
        private readonly CoreWMTSLayerInfo _coreReference;
        private IReadOnlyList<string>? _lazyKeywords;
        private IReadOnlyList<string>? _lazyStyles;
        private IReadOnlyList<TileImageFormat>? _lazyFormats;
        private IReadOnlyList<WmtsTileMatrixSet>? _lazyTileMatrixSets;
        /// <summary>
        /// One lock is passed to every RuntimeLazy call, so all four cached lists on this instance
        /// are guarded by the same object.
        /// </summary>
        private readonly object _thisLock = new object();

        private WmtsLayerInfo(CoreWMTSLayerInfo coreReference)
        {
            _coreReference = coreReference;
        }

        /// <summary>
        /// Null in gives null out, so callers can map an optional core value without their own
        /// check. Every call with a non-null value creates a new wrapper with empty caches, even
        /// for the same core object.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreMatrixSet))]
        internal static WmtsLayerInfo? CreateFromCore(CoreWMTSLayerInfo? coreMatrixSet)
        {
            if (coreMatrixSet is null)
            {
                return null;
            }

            return new WmtsLayerInfo(coreMatrixSet);
        }

        /// <summary>
        /// The field is readonly, so this always returns the core object given at creation.
        /// </summary>
        internal CoreWMTSLayerInfo CoreWmtsLayerInfo => _coreReference;

        /// <summary>
        /// Gets the layer ID used to request this layer from the service.
        /// </summary>
        public string Id => _coreReference.Id;

        /// <summary>
        /// Gets the title of this layer.
        /// </summary>
        /// <remarks>
        /// <para>If the service doesn't provide a title for this layer, this property returns the value of <see cref="Id"/> instead.</para>
        /// </remarks>
        public string Title => _coreReference.Title;

        /// <summary>
        /// Gets the description of this layer.
        /// </summary>
        /// <remarks>
        /// <para>If the service doesn't provide a description for this layer, this property returns <c>null</c>.</para>
        /// </remarks>
        /// <remarks>
        /// <para>The value of this property is parsed from the service.</para>
        /// <para>Service metadata is not parsed as HTML. If the service provides a description that
        /// contains HTML, you may need to escape the tags to avoid displaying them as HTML in your user interface.</para>
        /// </remarks>
        public string? Description => _coreReference.Description;

        /// <summary>
        /// Gets a list of keywords that apply to this layer.
        /// </summary>
        public IReadOnlyList<string> Keywords => RuntimeLazy.GetNonNull(ref _lazyKeywords, _thisLock, _coreReference, c => c.Keywords.AsReadOnlyListString());

        /// <summary>
        /// Gets a list of style identifiers supported by this layer.
        /// </summary>
        public IReadOnlyList<string> Styles => RuntimeLazy.GetNonNull(ref _lazyStyles, _thisLock, _coreReference, c => c.Styles.AsReadOnlyListString());

        /// <summary>
        /// Gets a list of image formats supported by this layer.
        /// </summary>
        public IReadOnlyList<TileImageFormat> ImageFormats => RuntimeLazy.GetNonNull(ref _lazyFormats, _thisLock, _coreReference, c => c.ImageFormats.AsReadOnlyList(ImageFormatFromCoreElement));

        /// <summary>
        /// An enum cast keeps the numeric value, so this relies on TileImageFormat and the core
        /// format sharing the same values.
        /// </summary>
        private static TileImageFormat ImageFormatFromCoreElement(CoreElement ce)
        {
            return (TileImageFormat)ce.GetValueAsTileImageFormat();
        }

        /// <summary>
        /// Gets a list of tile matrix sets available for this layer.
        /// </summary>
        /// <remarks>
        /// <para>A tile matrix set defines a tiling scheme for this layer.</para>
        /// </remarks>
        public IReadOnlyList<WmtsTileMatrixSet> TileMatrixSets => RuntimeLazy.GetNonNull(ref _lazyTileMatrixSets, _thisLock, _coreReference, c => c.TileMatrixSets.AsReadOnlyListWmtsTileMatrixSet());

        /// <summary>
        /// Returns a string that represents this instance.
        /// </summary>
        public override string ToString()
        {
            // Shows only the Id, e.g. "WmtsLayerInfo[Id=layer1]".
            return $"{nameof(WmtsLayerInfo)}[{nameof(Id)}={Id}]";
        }
    }
}
