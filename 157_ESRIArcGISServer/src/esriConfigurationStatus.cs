// Written from its callers.
namespace ESRI.ArcGIS.Server
{
    public enum esriConfigurationStatus
    {
        esriCSStopped = 0,
        esriCSStarted = 1,
        esriCSPaused = 2,
    }
}
