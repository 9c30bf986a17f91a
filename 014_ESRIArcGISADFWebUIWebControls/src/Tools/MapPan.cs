
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
    /// <summary>
    /// Implements a server side action for the client side pan tool
    /// </summary>
    public class MapPan : IMapServerToolAction
    {
        /// <summary>
        /// Processes the server side processing for a pan command
        /// </summary>
        /// <param name="args">Event arguments for the operation</param>
        public void ServerAction(ToolEventArgs args)
        {
            // Panning is handled on the server as recentering the map on the clicked point.
            MapCenterAt pan = new MapCenterAt();
            pan.ServerAction(args);
        }
    }
}
