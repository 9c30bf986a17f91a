// Stands in for the toolkit's KML layer (the maker's toolkit data sources assembly is not here):
// the members the web map reader and the print serializer call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Client.Toolkit.DataSources
{
    /// <summary>
    /// A group layer of the folders of a KML document; the web map keeps the ids of the visible folders.
    /// </summary>
    public class KmlLayer : GroupLayer
    {
        private readonly List<int> visibleFolderIds = new List<int>();

        /// <summary>Gets or sets the URL of the KML document.</summary>
        public Uri Url { get; set; }

        /// <summary>Gets or sets the proxy the document is read through.</summary>
        public string ProxyUrl { get; set; }

        /// <summary>Makes the folders with these ids the visible ones.</summary>
        public void SetVisibilityByIDs(IEnumerable<int> ids)
        {
            visibleFolderIds.Clear();
            if (ids != null)
                visibleFolderIds.AddRange(ids.Distinct());
        }

        /// <summary>The ids of the visible folders, in ascending order.</summary>
        public IEnumerable<int> GenerateVisibilityIDs()
        {
            return visibleFolderIds.OrderBy(i => i).ToArray();
        }
    }
}
