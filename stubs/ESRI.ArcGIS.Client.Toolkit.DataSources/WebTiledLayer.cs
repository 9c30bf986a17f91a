// Stands in for the toolkit's template-based tile layer (the maker's toolkit data sources assembly is not here):
// the members the web map reader and the print serializer call.
using System;
using System.Globalization;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Toolkit.DataSources
{
    /// <summary>
    /// A tiled layer whose tile URLs come from a template with {level}, {row}, {col} and {subDomain}.
    /// </summary>
    public class WebTiledLayer : TiledLayer
    {
        /// <summary>Gets or sets the tile URL template.</summary>
        public string TemplateUrl { get; set; }

        /// <summary>Gets or sets the copyright text.</summary>
        public string CopyrightText { get; set; }

        /// <summary>Gets or sets the sub domains {subDomain} cycles through.</summary>
        public string[] SubDomains { get; set; }

        /// <summary>Gets or sets the level names {level} is filled with, by level index; null uses the index.</summary>
        public string[] LevelValues { get; set; }

        /// <summary>Sets the extent of the tiles; the spatial reference follows it.</summary>
        public void SetFullExtent(Envelope extent)
        {
            FullExtent = extent;
            if (extent != null && extent.SpatialReference != null)
                SpatialReference = extent.SpatialReference;
        }

        /// <summary>Sets the tiling scheme; the spatial reference follows it.</summary>
        public void SetTileInfo(TileInfo tileInfo)
        {
            TileInfo = tileInfo;
            if (tileInfo != null && tileInfo.SpatialReference != null)
                SpatialReference = tileInfo.SpatialReference;
        }

        /// <summary>The URL of a tile from the template, or null without a template.</summary>
        internal string GetTileUrl(int level, int row, int col)
        {
            if (string.IsNullOrEmpty(TemplateUrl))
                return null;
            string levelValue = LevelValues != null && level < LevelValues.Length && LevelValues[level] != null
                ? LevelValues[level] : level.ToString(CultureInfo.InvariantCulture);
            string url = TemplateUrl.Replace("{level}", levelValue)
                .Replace("{row}", row.ToString(CultureInfo.InvariantCulture))
                .Replace("{col}", col.ToString(CultureInfo.InvariantCulture));
            if (SubDomains != null && SubDomains.Length > 0)
                url = url.Replace("{subDomain}", SubDomains[(level + row + col) % SubDomains.Length]);
            return url;
        }

        protected override void GetTileSource(int level, int row, int col, Action<ImageSource> onComplete)
        {
            string url = GetTileUrl(level, row, col);
            onComplete(url == null ? null : new BitmapImage(new Uri(url)));
        }
    }
}
