// Stand-in for the mobile GIS SDK: RouterResult (ESRI.ArcGIS.Mobile.Router).
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Router
{
    /// <summary>
    /// Holds the summary and direction list as passed in, with no null check.
    /// </summary>
    public class RouterResult
    {
        public RouterResult(RouterSummary summary, IList<IDirection> items)
        {
            Summary = summary;
            Items = items;
        }

        public RouterSummary Summary { get; private set; }

        public IList<IDirection> Items { get; private set; }
    }
}
