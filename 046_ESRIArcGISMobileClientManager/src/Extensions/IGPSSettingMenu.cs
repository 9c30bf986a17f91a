using ESRI.ArcGIS.Mobile.ClientManager.Models;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// interface that enables other modules to disable GPS Settings Menu Items
    /// </summary>
    public interface IGPSSettingMenu
    {
        /// <summary>
        /// Summary description for IGPSSettingMenu.
        /// Enables other modules to disable GPS Settings Menu Items
        /// </summary>
        bool DisableGpsSettings
        {
            // When true, the GPS settings menu items are disabled.
            get;
            set;
        }
    }
}
