// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// Ribbon state shared by the commands: the map host the user last selected, which the map
    /// commands act on.
    /// </summary>
    public static class RibbonManager
    {
        public static MapControlHost ActiveMapControlHost { get; set; }

        /// <summary>The map of the selected host, or null.</summary>
        public static ESRI.ArcGIS.Client.Map ActiveMap
        {
            get { return ActiveMapControlHost == null ? null : ActiveMapControlHost.Map; }
        }

        /// <summary>Makes the host the one the commands act on; refresh asks the ribbon to query its controls again.</summary>
        public static void SetActiveMapControlHost(MapControlHost host, bool refresh)
        {
            ActiveMapControlHost = host;
            if (refresh && Ribbon != null)
                Ribbon.Invalidate();
        }

        /// <summary>The ribbon the host handed the add-in, once it is loaded.</summary>
        public static Microsoft.Office.Core.IRibbonUI Ribbon { get; set; }
    }
}
