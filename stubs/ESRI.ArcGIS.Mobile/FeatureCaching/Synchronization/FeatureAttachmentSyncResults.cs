// Stand-in for the mobile GIS SDK: FeatureAttachmentSyncResults (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// The attachments an attachment synchronization sent and received.
    /// </summary>
    public class FeatureAttachmentSyncResults : SyncResults
    {
        public FeatureAttachmentSyncResults()
        {
            NewAttachmentsUploaded = new List<Attachment>();
            DeletedAttachmentsUploaded = new List<Attachment>();
            AttachmentsFailedUpload = new List<Attachment>();
            AttachmentsAddedToCache = new List<Attachment>();
        }

        public IList<Attachment> NewAttachmentsUploaded { get; private set; }
        public IList<Attachment> DeletedAttachmentsUploaded { get; private set; }
        public IList<Attachment> AttachmentsFailedUpload { get; private set; }
        public IList<Attachment> AttachmentsAddedToCache { get; private set; }
    }
}
