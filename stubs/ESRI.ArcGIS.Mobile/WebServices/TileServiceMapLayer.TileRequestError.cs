// Stand-in for the mobile GIS SDK (previous generation): the TileRequestError and TileCacheOpened events and Open of TileServiceMapLayer (ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices).
using System;
using ESRI.ArcGIS.Mobile.DataProducts.RasterData;

namespace ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices
{
    public partial class TileServiceMapLayer
    {
        /// <summary>
        /// Raised when a tile can't be fetched; this stand-in fetches no tiles, so it is not raised.
        /// </summary>
        public event EventHandler<TileMapLayerErrorEventArgs> TileRequestError;

        /// <summary>
        /// Raised by Open once the layer is ready to ask the service for tiles.
        /// </summary>
        public event EventHandler<EventArgs> TileCacheOpened;

        /// <summary>
        /// Readies the layer; tiles are asked for as they are drawn.
        /// </summary>
        public void Open()
        {
            EventHandler<EventArgs> handler = TileCacheOpened;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
