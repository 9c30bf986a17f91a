using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Bridge from native elevation callbacks to the ServiceElevationSource queue. Completed tiles
    /// are pushed back into CoreElevationLayer.
    /// </summary>
    internal class ElevationTileCallbackHandler : ICoreElevationLayerCallback
    {
        /// <summary>
        /// The m_ elevation layer
        /// </summary>
        private ServiceElevationSource m_ElevationLayer;

        public ElevationTileCallbackHandler(ServiceElevationSource layer)
        {
            this.m_ElevationLayer = layer;
        }

        /// <summary>
        /// Gets or sets the core elevation layer.
        /// </summary>
        /// <value>The core elevation layer.</value>
        public CoreElevationLayer CoreElevationLayer { get; set; }

        #region ICoreElevationLayerCallback Members

        /// <summary>
        /// Cancels the tile.
        /// </summary>
        /// <param name="face">The face.</param>
        /// <param name="lod">The lod.</param>
        /// <param name="row">The row.</param>
        /// <param name="col">The col.</param>
        void ICoreElevationLayerCallback.CancelTile(int face, int lod, int row, int col)
        {
            // The same completion delegate is passed so the cancel call has the same shape as the
            // enqueue call.
            this.m_ElevationLayer.CancelTile(face, lod, row, col, this.OnTileRequestCompleted);
        }

        /// <summary>
        /// Gets the tile.
        /// </summary>
        /// <param name="face">The face.</param>
        /// <param name="lod">The lod.</param>
        /// <param name="row">The row.</param>
        /// <param name="col">The col.</param>
        void ICoreElevationLayerCallback.GetTile(int face, int lod, int row, int col)
        {
            this.m_ElevationLayer.EnqueueTile(face, lod, row, col, this.OnTileRequestCompleted);
        }

        /// <summary>
        /// Called when [tile request completed].
        /// </summary>
        /// <param name="tileData">The tile data.</param>
        private void OnTileRequestCompleted(ServiceElevationSource.ImageElevationTileData tileData)
        {
            // CoreElevationLayer must be set before any tile completes, because it is used here
            // without a null check.
            this.CoreElevationLayer.SetTile(tileData.Face, tileData.Level, tileData.Row, tileData.Column, tileData.ImageData);
        }

        #endregion
    }
}
