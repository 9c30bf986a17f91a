// Stand-in for the mobile GIS SDK: SyncOption (ESRI.ArcGIS.Mobile.FeatureCaching).
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// How one layer takes part in a synchronization.
    /// </summary>
    public class SyncOption
    {
        public SyncOption()
        {
            IncludeAttachments = true;
            SyncDirection = SyncDirection.Bidirectional;
        }

        public bool IncludeAttachments { get; set; }

        public SyncDirection SyncDirection { get; set; }
    }
}
