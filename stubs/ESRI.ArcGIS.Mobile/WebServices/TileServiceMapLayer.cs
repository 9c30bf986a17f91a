// Stand-in for the mobile GIS SDK: TileServiceMapLayer (ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices).
using System;
using System.Net;
using ESRI.ArcGIS.Mobile.CatalogServices;

namespace ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices
{
    /// <summary>
    /// A layer showing the tiles of a tiled map service, kept in a local cache directory. The
    /// stand-in fetches no tiles: it holds the service address and cache folder.
    /// </summary>
    public partial class TileServiceMapLayer : MapLayer
    {
        public TileServiceMapLayer(string url, string cacheDirectory)
        {
            if (string.IsNullOrEmpty(url))
                throw new ArgumentNullException("url");
            Url = url;
            CacheDirectory = cacheDirectory;
            Name = url;
        }

        public string Url { get; private set; }

        public string CacheDirectory { get; private set; }

        public TokenCredential TokenCredential { get; set; }

        public NetworkCredential NetworkCredential { get; set; }
    }
}
