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
    }
}
