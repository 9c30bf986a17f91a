using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
    /// <summary>
    /// Implements the server side action for centering map at a location specified by the
    /// user.
    /// </summary>
    [Serializable]
    public class MapCenterAt : IMapServerToolAction
    {
        /// <summary>
        /// Server side handler for map center at command.
        /// </summary>
        /// <param name="args"></param>
        public void ServerAction(ToolEventArgs args)
        {
            Map map = args.Control as Map;
            PointEventArgs e = args as PointEventArgs;

            // Nothing happens unless the control is a Map and the arguments carry a screen point.
            if (map != null && e != null)
            {
                // The map is recentered on the clicked pixel, not on a map coordinate.
                map.CenterAt(e.ScreenPoint);
            }
        }
    }
}
