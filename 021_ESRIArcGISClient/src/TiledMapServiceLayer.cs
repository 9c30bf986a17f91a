using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
using System.Windows;

using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Represents the result of a tile request.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class TileRequestResult
    {
        /// <summary>
        /// Gets or sets the error if one was encountered during the tile request.
        /// </summary>
        public Exception Error { get; set; }

        /// <summary>
        /// Gets or sets the tile response data.
        /// </summary>
        /// <value>The data.</value>
        public Stream ResponseData { get; set; }

        /// <summary>
        /// Gets or sets the saved tile response headers.
        /// </summary>
        /// <value>The headers.</value>
        public System.Net.WebHeaderCollection ResponseHeaders { get; set; }
    }

    /// <summary>
    /// Represents tile image caching scheme information.
    /// </summary>
    public sealed class TileInfo
    {
        /// <summary>
        /// Gets or sets height of the tiles.
        /// </summary>
        /// <value>The height.</value>
        public int Height { get; set; }

        /// <summary>
        /// Gets or sets width of the tiles.
        /// </summary>
        /// <value>The width.</value>
        public int Width { get; set; }

        /// <summary>
        /// Gets or sets the lower left corner coordinate of the grid to be used as the origin 
        /// for the caching scheme.
        /// </summary>
        public MapPoint Origin { get; set; }

        /// <summary>
        /// Gets or sets the spatial reference for the caching scheme.
        /// </summary>
        public SpatialReference SpatialReference { get; set; }

        /// <summary>
        /// Gets or sets the level of details of tiles.
        /// </summary>
        /// <value>The LODs.</value>
        public Lod[] Lods { get; set; }            
    }
}
