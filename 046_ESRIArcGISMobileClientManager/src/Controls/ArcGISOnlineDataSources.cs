using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// The portal's data sources, shown by AddLayers for a portal connection.
    /// </summary>
    public class ArcGISOnlineDataSources : UserControl
    {
    }
}
