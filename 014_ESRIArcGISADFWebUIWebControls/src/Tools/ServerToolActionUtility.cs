using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
    /// <summary>
    /// The extent history of a map that the zoom back and zoom next commands walk: a list of extents and the index
    /// of the current one, kept in the map's state. Extent changes made by those commands themselves (flagged
    /// isZoomBackServerAction / isZoomNextServerAction) are not recorded.
    /// </summary>
    internal static class ServerToolActionUtility
    {
        private const string HistoryKey = "extentHistory";
        private const string IndexKey = "extentHistoryIndex";

        /// <summary>
        /// Starts recording the map's extent changes, beginning with its current extent.
        /// </summary>
        internal static void SetupExtentHistory(Map map)
        {
            if (getHistory(map).Count == 0 && map.Extent != null)
                record(map, map.Extent);
            map.ExtentChanged += delegate(object sender, ExtentEventArgs args)
            {
                Map changed = (Map)sender;
                object back = changed.StateManager.GetProperty("isZoomBackServerAction");
                object next = changed.StateManager.GetProperty("isZoomNextServerAction");
                if ((back != null && (bool)back) || (next != null && (bool)next))
                {
                    changed.StateManager.SetProperty("isZoomBackServerAction", false);
                    changed.StateManager.SetProperty("isZoomNextServerAction", false);
                    return;
                }
                record(changed, args.NewExtent);
            };
            map.StateManager.SetProperty("ZoomBackSetup", true);
        }

        /// <summary>
        /// Returns the index of the current extent in the history (0 when there is none).
        /// </summary>
        internal static int GetCurrentIndexForExtentHistory(Map map)
        {
            object o = map.StateManager.GetProperty(IndexKey);
            return (o == null) ? 0 : (int)o;
        }

        /// <summary>
        /// Returns the extent at an index of the history and makes it current; null when out of range.
        /// </summary>
        internal static Envelope GetExtentAtIndexFromExtentHistory(int index, Map map)
        {
            List<Envelope> history = getHistory(map);
            if (index < 0 || index >= history.Count)
                return null;
            map.StateManager.SetProperty(IndexKey, index);
            return history[index];
        }

        private static List<Envelope> getHistory(Map map)
        {
            List<Envelope> history = map.StateManager.GetProperty(HistoryKey) as List<Envelope>;
            if (history == null)
            {
                history = new List<Envelope>();
                map.StateManager.SetProperty(HistoryKey, history);
            }
            return history;
        }

        private static void record(Map map, Envelope extent)
        {
            if (extent == null)
                return;
            List<Envelope> history = getHistory(map);
            int index = GetCurrentIndexForExtentHistory(map);
            // A new extent after zooming back drops the extents that were ahead of the current one.
            if (history.Count > 0 && index < history.Count - 1)
                history.RemoveRange(index + 1, history.Count - index - 1);
            history.Add(extent);
            while (history.Count > MapZoomBack.MAXIMUM_EXTENT_HISTORY_COUNT)
                history.RemoveAt(0);
            map.StateManager.SetProperty(HistoryKey, history);
            map.StateManager.SetProperty(IndexKey, history.Count - 1);
        }
    }
}
