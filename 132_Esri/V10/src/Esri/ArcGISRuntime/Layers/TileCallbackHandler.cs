using System;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Answers a native tiled layer's tile requests from its managed tiled layer: a request is
    /// queued on the layer, and the fetched image (or null for a failed tile) is handed back to the
    /// native layer. Written from its callers (TiledLayer.CreateCoreLayerAsync).
    /// </summary>
    internal class TileCallbackHandler : ICoreTiledLayerCallback
    {
        private readonly WeakReference<TiledLayer> m_layer;

        public TileCallbackHandler(TiledLayer layer)
        {
            m_layer = new WeakReference<TiledLayer>(layer);
        }

        /// <summary>Gets or sets the native layer the tiles go to.</summary>
        internal CoreTiledLayer CoreTiledLayer { get; set; }

        private void OnTileComplete(TiledLayer.ImageTileData data)
        {
            var coreLayer = CoreTiledLayer;
            if (coreLayer != null && data != null)
                coreLayer.SetTileData(data.Level, data.Column, data.Row, data.ImageData);
        }

        public void GetTile(int lod, int col, int row)
        {
            TiledLayer layer;
            var coreLayer = CoreTiledLayer;
            if (coreLayer != null && m_layer.TryGetTarget(out layer))
                layer.EnqueueTile(coreLayer.ID, row, col, lod, OnTileComplete);
        }

        public void CancelTile(int lod, int col, int row)
        {
            TiledLayer layer;
            var coreLayer = CoreTiledLayer;
            if (coreLayer != null && m_layer.TryGetTarget(out layer))
                layer.CancelTile(coreLayer.ID, row, col, lod, OnTileComplete);
        }

        public void CancelAllTiles()
        {
            TiledLayer layer;
            var coreLayer = CoreTiledLayer;
            if (coreLayer != null && m_layer.TryGetTarget(out layer))
                layer.CancelAllTileRequestsFromNativeLayer(coreLayer.ID);
        }
    }
}
