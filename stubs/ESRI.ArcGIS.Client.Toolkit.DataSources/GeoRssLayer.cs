// Stands in for the toolkit's GeoRSS layer (the maker's toolkit data sources assembly is not here):
// the members the web map reader calls.
using System;

namespace ESRI.ArcGIS.Client.Toolkit.DataSources
{
    /// <summary>
    /// A graphics layer of the items of a GeoRSS feed.
    /// </summary>
    public class GeoRssLayer : GraphicsLayer
    {
        /// <summary>Gets or sets the address of the feed.</summary>
        public Uri Source { get; set; }

        /// <summary>Gets or sets the service the feed's geometries are projected with.</summary>
        public IProjectionService ProjectionService { get; set; }
    }
}
