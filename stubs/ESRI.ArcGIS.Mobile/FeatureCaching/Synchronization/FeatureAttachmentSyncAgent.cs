// Stand-in for the mobile GIS SDK: FeatureAttachmentSyncAgent (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// Downloads the attachments of a source's features from the mobile service into the
    /// cache folder (Url + "/attachments" answers the attachments' names and contents).
    /// </summary>
    public class FeatureAttachmentSyncAgent : SyncAgent
    {
        public FeatureAttachmentSyncAgent(FeatureSource featureSource, MapDocumentConnection connection)
            : base(connection)
        {
            if (featureSource == null)
                throw new ArgumentNullException("featureSource");
            FeatureSource = featureSource;
            SynchronizationDirection = SyncDirection.Download;
        }

        public FeatureSource FeatureSource { get; private set; }

        public QueryFilter DownloadFilter { get; set; }

        public new FeatureAttachmentSyncResults Synchronize()
        {
            return (FeatureAttachmentSyncResults)SynchronizeCore();
        }

        protected override SyncResults SynchronizeCore()
        {
            FeatureAttachmentSyncResults results = new FeatureAttachmentSyncResults();
            results.SyncStartTime = DateTime.Now;
            try
            {
                Dictionary<string, object> request = new Dictionary<string, object>();
                request.Add("featureSource", FeatureSource.Name);
                request.Add("where", DownloadFilter == null ? null : DownloadFilter.WhereClause);
                IDictionary<string, object> answer = MapDocumentConnection.Post("attachments", request);
                string folder = Path.Combine(FeatureSource.MobileCache.StoragePath, "Attachments");
                Directory.CreateDirectory(folder);
                if (FeatureSource.AttachmentManager == null)
                    FeatureSource.AttachmentManager = new AttachmentManager(FeatureSource);
                foreach (IDictionary<string, object> item in (IEnumerable)answer["attachments"])
                {
                    int fid = Convert.ToInt32(item["fid"], CultureInfo.InvariantCulture);
                    string path = Path.Combine(folder, Path.GetFileName(item["name"] as string));
                    byte[] data = Convert.FromBase64String(item["data"] as string);
                    File.WriteAllBytes(path, data);
                    results.AttachmentsAddedToCache.Add(FeatureSource.AttachmentManager.AddExistingAttachment(fid, path));
                    results.DataSizeReceived += data.Length;
                }
            }
            catch (Exception ex)
            {
                results.Exception = ex;
            }
            results.SyncCompleteTime = DateTime.Now;
            return results;
        }
    }
}
