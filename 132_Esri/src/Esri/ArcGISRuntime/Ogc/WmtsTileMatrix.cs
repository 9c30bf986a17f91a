using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Provides information about a matrix of tiles within a tile matrix set for a WMTS layer.
    /// </summary>
    /// <remarks>
    /// <para>A WmtsTileMatrix object can be obtained from a <see cref="WmtsLayerInfo"/> using the <see cref="WmtsLayerInfo.TileMatrixSets"/> property.</para>
    /// </remarks>
    public sealed class WmtsTileMatrix
    {
        /// <summary>
        /// Holds no caches. Id and ScaleDenominator are read from the core object on every access.
        /// </summary>
        private readonly CoreWMTSTileMatrix _coreReference;

        private WmtsTileMatrix(CoreWMTSTileMatrix coreReference)
        {
            _coreReference = coreReference;
        }

        /// <summary>
        /// Null in gives null out. A non-null value always yields a new wrapper.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreMatrix))]
        internal static WmtsTileMatrix? CreateFromCore(CoreWMTSTileMatrix? coreMatrix)
        {
            if (coreMatrix is null)
            {
                return null;
            }

            return new WmtsTileMatrix(coreMatrix);
        }

        /// <summary>
        /// Gets the ID of this tile matrix.
        /// </summary>
        public string Id => _coreReference.Id;

        /// <summary>
        /// Gets the pyramid level denominator used when requesting a tile from this matrix within a tile matrix set.
        /// </summary>
        public double ScaleDenominator => _coreReference.ScaleDenominator;

        /// <summary>
        /// Returns a string that represents this instance.
        /// </summary>
        public override string ToString()
        {
            // Shows only the Id, e.g. "WmtsTileMatrix[Id=5]".
            return $"{nameof(WmtsTileMatrix)}[{nameof(Id)}={Id}]";
        }
    }
}
