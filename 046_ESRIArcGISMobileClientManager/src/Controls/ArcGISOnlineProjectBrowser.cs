using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.ClientManager.Models;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Browses a portal's items of one type (ItemTypeFilter) through its package controller.
    /// </summary>
    public class ArcGISOnlineProjectBrowser : UserControl
    {
        public string ItemTypeFilter { get; set; }

        public ArcGISOnlineProjectPackage PackageController { get; set; }
    }
}
