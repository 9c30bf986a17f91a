// Stands in for the toolkit's WMTS layer (the maker's toolkit data sources assembly is not here):
// the members the print serializer calls.
using System;
using System.Globalization;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGIS.Client.Toolkit.DataSources
{
    /// <summary>
    /// A tiled layer read from a WMTS service through its key-value GetTile request.
    /// </summary>
    public class WmtsLayer : TiledLayer
    {
        /// <summary>Gets or sets the URL of the WMTS service.</summary>
        public string Url { get; set; }

        protected override void GetTileSource(int level, int row, int col, Action<ImageSource> onComplete)
        {
            if (string.IsNullOrEmpty(Url))
            {
                onComplete(null);
                return;
            }
            string url = string.Format(CultureInfo.InvariantCulture, "{0}{1}SERVICE=WMTS&REQUEST=GetTile&VERSION=1.0.0&TILEMATRIX={2}&TILEROW={3}&TILECOL={4}",
                Url, Url.Contains("?") ? "&" : "?", level, row, col);
            onComplete(new BitmapImage(new Uri(url)));
        }
    }
}
