// Stands in for the toolkit's OpenStreetMap tile layer (the maker's toolkit data sources assembly is not here):
// the members the web map reader and the print serializer call.
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Toolkit.DataSources
{
    /// <summary>
    /// A tiled layer of OpenStreetMap tiles in Web Mercator, read from {server}{level}/{col}/{row}.png.
    /// </summary>
    public class OpenStreetMapLayer : TiledLayer
    {
        /// <summary>The tile styles; the print serializer indexes its default tile URLs by this value.</summary>
        public enum MapStyle { Mapnik, Osmarender, CycleMap, NoName }

        public OpenStreetMapLayer()
        {
            SpatialReference = new SpatialReference(102100);
            TileServers = new ObservableCollection<string>();
        }

        /// <summary>Gets or sets the tile style.</summary>
        public MapStyle Style { get; set; }

        /// <summary>Gets or sets the tile servers (base URLs); tiles are spread over them by row and column.</summary>
        public ObservableCollection<string> TileServers { get; set; }

        /// <summary>The URL of a tile, or null when no tile server is set.</summary>
        internal string GetTileUrl(int level, int row, int col)
        {
            if (TileServers == null || TileServers.Count == 0)
                return null;
            string server = TileServers[(row + col) % TileServers.Count];
            if (!server.EndsWith("/"))
                server += "/";
            return string.Format(CultureInfo.InvariantCulture, "{0}{1}/{2}/{3}.png", server, level, col, row);
        }

        protected override void GetTileSource(int level, int row, int col, Action<ImageSource> onComplete)
        {
            string url = GetTileUrl(level, row, col);
            onComplete(url == null ? null : new BitmapImage(new Uri(url)));
        }
    }
}
