// Stands in for the maker's Bing Maps tile layer (its assembly is not here): the members the web map
// reader and the print serializer call. The imagery service needs a key and is not reached here,
// so no tile is served.
using System;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Bing
{
    /// <summary>
    /// A tiled layer of Bing Maps imagery in Web Mercator.
    /// </summary>
    public class TileLayer : TiledLayer
    {
        /// <summary>The imagery styles.</summary>
        public enum LayerType { Road, Aerial, AerialWithLabels }

        public TileLayer()
        {
            SpatialReference = new SpatialReference(102100);
        }

        /// <summary>Gets or sets the imagery style.</summary>
        public LayerType LayerStyle { get; set; }

        /// <summary>Gets or sets the Bing Maps key.</summary>
        public string Token { get; set; }

        /// <summary>Gets or sets the server the imagery comes from (the Office add-in copies it between layers).</summary>
        public ServerType ServerType { get; set; }

        /// <summary>Gets or sets the culture of the map labels.</summary>
        public System.Globalization.CultureInfo Culture { get; set; }

        protected override void GetTileSource(int level, int row, int col, Action<ImageSource> onComplete)
        {
            onComplete(null);
        }
    }
}
