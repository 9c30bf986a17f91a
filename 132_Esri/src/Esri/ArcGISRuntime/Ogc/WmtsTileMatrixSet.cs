using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Provides information about a set of tile matrices for a WMTS layer.
    /// </summary>
    /// <remarks>
    /// <para>A tile matrix set selects a known CRS and scale set that fixes the pyramid axes and pyramid level denominators.</para>
    /// <para>A WmtsTileMatrixSet object can be obtained from a <see cref="WmtsLayerInfo"/> using the <see cref="WmtsLayerInfo.TileMatrixSets"/> property.</para>
    /// </remarks>
    public class WmtsTileMatrixSet
    {
        /// <summary>
        /// Lists use a null field to mean "not computed" because GetNonNull never stores null.
        /// Extent and SpatialReference may legitimately be null, so each pairs its field with an
        /// initialized flag.
        /// </summary>
        private readonly CoreWMTSTileMatrixSet _coreReference;
        private IReadOnlyList<string>? _lazyKeywords;
        private Envelope? _lazyExtent;
        private bool _lazyExtentInitialized;
        private SpatialReference? _lazySpatialReference;
        private bool _lazySpatialReferenceInitialized;
        private IReadOnlyList<WmtsTileMatrix>? _lazyTileMatrices;
        /// <summary>
        /// Shared by every cached property of this instance.
        /// </summary>
        private readonly object _thisLock = new object();

        private WmtsTileMatrixSet(CoreWMTSTileMatrixSet coreReference)
        {
            _coreReference = coreReference;
        }

        /// <summary>
        /// Null in gives null out. A non-null value always yields a new wrapper with empty caches,
        /// even for the same core object.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreMatrixSet))]
        internal static WmtsTileMatrixSet? CreateFromCore(CoreWMTSTileMatrixSet? coreMatrixSet)
        {
            if (coreMatrixSet is null)
            {
                return null;
            }

            return new WmtsTileMatrixSet(coreMatrixSet);
        }

        /// <summary>
        /// The field is readonly, so this always returns the core object given at creation.
        /// </summary>
        internal CoreWMTSTileMatrixSet CoreWMTSTileMatrixSet => _coreReference;

        /// <summary>
        /// Gets the ID of this tile matrix set.
        /// </summary>
        public string Id => _coreReference.Id;

        /// <summary>
        /// Gets the title of this tile matrix set.
        /// </summary>
        public string Title => _coreReference.Title;

        /// <summary>
        /// Gets the description of this tile matrix set.
        /// </summary>
        /// <remarks>
        /// <para>If the service doesn't provide a description, this property returns <c>null</c>.</para>
        /// <para>Service metadata is not parsed as HTML. If the service provides a description that
        /// contains HTML, you may need to escape the tags to avoid displaying them as HTML in your user interface.</para>
        /// </remarks>
        public string? Description => _coreReference.Description;

        /// <summary>
        /// Gets a list of keywords that apply to this tile matrix set.
        /// </summary>
        public IReadOnlyList<string> Keywords => RuntimeLazy.GetNonNull(ref _lazyKeywords, _thisLock, _coreReference, c => c.Keywords.AsReadOnlyListString());

        /// <summary>
        /// Gets the global bounding box that can be requested using this tile matrix set.
        /// </summary>
        public Envelope? Extent => RuntimeLazy.Get(ref _lazyExtent, ref _lazyExtentInitialized, _thisLock, _coreReference, c => Envelope.CreateFromCore(c.Extent, false, null));

        /// <summary>
        /// Gets the spatial reference for this set of tile matrices.
        /// </summary>
        public SpatialReference? SpatialReference => RuntimeLazy.Get(ref _lazySpatialReference, ref _lazySpatialReferenceInitialized, _thisLock, _coreReference, c => SpatialReference.CreateFromCore(c.SpatialReference));

        /// <summary>
        /// Gets the URI of a scale set defined elsewhere that this set of tile matrices is following.
        /// </summary>
        /// <remarks>
        /// <para>The well-known scale set determines the pyramid axes and pyramid level denominators for this tile matrix (if specified).</para>
        /// </remarks>
        public string? WellKnownScaleSetId => _coreReference.WellKnownScaleSetId;

        /// <summary>
        /// Gets a list of individual tile matrices within this set.
        /// </summary>
        /// <remarks>
        /// <para>A tile matrix set selects a known CRS and scale set that fixes the pyramid axes and pyramid level denominators.</para>
        /// <para>The WmtsTileMatrix objects are ordered by decreasing <see cref="Ogc.WmtsTileMatrix.ScaleDenominator">ScaleDenominator</see>.</para>
        /// </remarks>
        public IReadOnlyList<WmtsTileMatrix> TileMatrices => RuntimeLazy.GetNonNull(ref _lazyTileMatrices, _thisLock, _coreReference, c => c.TileMatrices.AsReadOnlyListWmtsTileMatrix());

        /// <summary>
        /// Returns a string that represents this instance.
        /// </summary>
        public override string ToString()
        {
            // Shows only the Id, e.g. "WmtsTileMatrixSet[Id=EPSG:3857]".
            return $"{nameof(WmtsTileMatrixSet)}[{nameof(Id)}={Id}]";
        }
    }
}
