// Stand-in for the mobile GIS SDK: SyncDirection (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    public enum SyncDirection
    {
        Bidirectional,
        Download,
        UploadOnly,
        DownloadOnly
    }
}
