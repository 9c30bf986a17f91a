// Stand-in for the mobile GIS SDK (previous generation): the TileRequestError and TileCacheOpened events of TileCacheMapLayer (ESRI.ArcGIS.Mobile.DataProducts.RasterData).
using System;

namespace ESRI.ArcGIS.Mobile.DataProducts.RasterData
{
    public partial class TileCacheMapLayer
    {
        /// <summary>
        /// Raised when a tile can't be read; this stand-in reads no tiles, so it is not raised.
        /// </summary>
        public event EventHandler<TileMapLayerErrorEventArgs> TileRequestError;

        /// <summary>
        /// Raised when Open has found the tile cache.
        /// </summary>
        public event EventHandler<EventArgs> TileCacheOpened;

        private void OnTileCacheOpened()
        {
            EventHandler<EventArgs> handler = TileCacheOpened;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
