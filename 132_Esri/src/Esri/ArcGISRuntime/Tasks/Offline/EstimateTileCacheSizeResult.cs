using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Encapsulates the result of estimating the size of a tile cache.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The result of an <see cref="EstimateTileCacheSizeJob"/> holds the estimated tile cache size in bytes and the expected total number of tiles.
    /// </para>
    /// </remarks>
    public sealed class EstimateTileCacheSizeResult
    {
        #region Internal members

        internal CoreEstimateTileCacheSizeResult CoreEstimateTileCacheSizeResult { get { return _coreReference; } }
        private readonly CoreEstimateTileCacheSizeResult _coreReference;

        private EstimateTileCacheSizeResult(CoreEstimateTileCacheSizeResult coreEstimate)
        {
            _coreReference = coreEstimate;
        }

        [return: NotNullIfNotNull(nameof(coreEstimate))]
        internal static EstimateTileCacheSizeResult? CreateFromCore(CoreEstimateTileCacheSizeResult? coreEstimate)
        {
            if (coreEstimate == null)
            {
                return null;
            }
            return new EstimateTileCacheSizeResult(coreEstimate);
        }

        #endregion Internal members

        #region Public APIs

        /// <summary>
        /// Gets the estimated tile cache file size in bytes.
        /// </summary>
        /// <value>
        /// The estimated tile cache file size in bytes.
        /// </value>
        public ulong FileSize { get { return CoreEstimateTileCacheSizeResult.FileSize; } }

        /// <summary>
        /// Gets the number of tiles estimated to be in the cache.
        /// </summary>
        /// <value>
        /// The number of tiles estimated to be in the cache.
        /// </value>
        public uint TileCount { get { return CoreEstimateTileCacheSizeResult.TileCount; } }

        #endregion Public APIs
    }
}
