// Stand-in for the mobile GIS SDK (previous generation): TileMapLayerErrorEventArgs (ESRI.ArcGIS.Mobile.DataProducts.RasterData).
using System;

namespace ESRI.ArcGIS.Mobile.DataProducts.RasterData
{
    /// <summary>
    /// A tile a tile layer could not get, with why.
    /// </summary>
    public class TileMapLayerErrorEventArgs : EventArgs
    {
        public TileMapLayerErrorEventArgs(Exception tileRequestException)
        {
            TileRequestException = tileRequestException;
        }

        public Exception TileRequestException { get; private set; }
    }
}
