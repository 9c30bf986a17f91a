using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The properties window of a GeoRSS layer.
    /// </summary>
    internal class GeoRSSLayerPropertyPageForm : Globalization.Form
    {
        public GeoRSSLayerPropertyPageForm(GeoRssLayer layer)
        {
        }
    }
}
