// Stand-in for the mobile GIS SDK (previous generation): SyncState (ESRI.ArcGIS.Mobile.MobileServices).
namespace ESRI.ArcGIS.Mobile.MobileServices
{
    public enum SyncState
    {
        Ready,
        Downloading,
        Uploading
    }
}
