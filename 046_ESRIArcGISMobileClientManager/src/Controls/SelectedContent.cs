using System.Linq;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// for adding or viewing content from server subtybe dropdown
    /// content: mobilemap, tasks, task extensions
    /// </summary>
    public enum SelectedContent
    {
        /// <summary>
        /// Content type picked in the server subtype dropdown.
        /// </summary>
        MobileMap,
        Tasks,
        Capabilites
    }
}
