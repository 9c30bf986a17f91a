// Stand-in for the mobile GIS SDK: FeatureSyncAgent (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// Synchronizes the features of one source with the mobile service: uploads the local edits
    /// (those matching UploadFilter), then downloads the service's features matching
    /// DownloadFilter into the cache. Uploaded and downloaded features end up unedited.
    /// </summary>
    public class FeatureSyncAgent : SyncAgent
    {
        public FeatureSyncAgent(FeatureSource featureSource, MapDocumentConnection connection)
            : base(connection)
        {
            if (featureSource == null)
                throw new ArgumentNullException("featureSource");
            FeatureSource = featureSource;
        }

        public FeatureSource FeatureSource { get; private set; }

        public QueryFilter UploadFilter { get; set; }

        public QueryFilter DownloadFilter { get; set; }

        /// <summary>
        /// Results of the attachments sent with the last upload; null when none was sent.
        /// </summary>
        public FeatureAttachmentSyncResults AttachmentSyncResults { get; private set; }

        /// <summary>
        /// Whether the features' attachments are exchanged too.
        /// </summary>
        public bool SynchronizeAttachments { get; set; }

        public new FeatureSyncResults Synchronize()
        {
            return (FeatureSyncResults)SynchronizeCore();
        }

        protected virtual FeatureSyncResults CreateResults()
        {
            return new FeatureSyncResults();
        }

        protected override SyncResults SynchronizeCore()
        {
            FeatureSyncResults results = CreateResults();
            results.SyncStartTime = DateTime.Now;
            try
            {
                Dictionary<string, object> request = new Dictionary<string, object>();
                request.Add("featureSource", FeatureSource.Name);
                request.Add("id", FeatureSource.Id);
                List<DataRow> added = new List<DataRow>(), modified = new List<DataRow>(), deleted = new List<DataRow>();
                if (SynchronizationDirection != SyncDirection.Download && SynchronizationDirection != SyncDirection.DownloadOnly)
                {
                    added = FeatureSource.EditedRows(UploadFilter, EditState.New);
                    modified = FeatureSource.EditedRows(UploadFilter, EditState.Modified);
                    deleted = FeatureSource.EditedRows(UploadFilter, EditState.Deleted);
                }
                request.Add("adds", Features(added, DataRowVersion.Current));
                request.Add("updates", Features(modified, DataRowVersion.Current));
                List<object> deletes = new List<object>();
                foreach (DataRow row in deleted)
                    deletes.Add(Convert.ToInt32(row[FeatureSource.FidColumnName, DataRowVersion.Original], CultureInfo.InvariantCulture));
                request.Add("deletes", deletes);
                bool download = SynchronizationDirection != SyncDirection.UploadOnly && !CancellationPending;
                request.Add("download", download);
                QueryFilter downloadFilter = DownloadFilter ?? new QueryFilter();
                request.Add("where", downloadFilter.WhereClause);

                IDictionary<string, object> answer = MapDocumentConnection.Post("sync", request);

                // Added features take the ids the service gave them.
                IEnumerable addResults = answer.ContainsKey("addResults") ? answer["addResults"] as IEnumerable : null;
                int index = 0;
                if (addResults != null)
                {
                    foreach (object fid in addResults)
                    {
                        if (index < added.Count)
                            added[index][FeatureSource.FidColumnName] = Convert.ToInt32(fid, CultureInfo.InvariantCulture);
                        index++;
                    }
                }
                foreach (DataRow row in added)
                {
                    results.NewFeaturesUploaded.Add(Convert.ToInt32(row[FeatureSource.FidColumnName], CultureInfo.InvariantCulture));
                    FeatureSource.AcceptRow(row);
                }
                foreach (DataRow row in modified)
                {
                    results.ModifiedFeaturesUploaded.Add(Convert.ToInt32(row[FeatureSource.FidColumnName], CultureInfo.InvariantCulture));
                    FeatureSource.AcceptRow(row);
                }
                foreach (object fid in deletes)
                    results.DeletedFeaturesUploaded.Add((int)fid);
                foreach (DataRow row in deleted)
                    FeatureSource.AcceptRow(row);
                // In this stub DataSizeSent is the number of rows uploaded, and DataSizeReceived
                // below is the number of features downloaded, rather than the amount of data the
                // SDK reports.
                results.DataSizeSent = added.Count + modified.Count + deleted.Count;

                if (download && answer.ContainsKey("features"))
                {
                    HashSet<int> kept = new HashSet<int>();
                    foreach (IDictionary<string, object> feature in (IEnumerable)answer["features"])
                    {
                        int fid = Convert.ToInt32(feature["fid"], CultureInfo.InvariantCulture);
                        kept.Add(fid);
                        if (FeatureSource.Upsert(feature))
                            results.FeaturesAddedInCache.Add(fid);
                        else
                            results.FeaturesUpdatedInCache.Add(fid);
                        results.DataSizeReceived++;
                    }
                    foreach (int fid in FeatureSource.RemoveMissing(downloadFilter, kept))
                        results.FeaturesRemovedFromCache.Add(fid);
                }
                FeatureSource.AcceptEdits();
            }
            catch (Exception ex)
            {
                results.Exception = ex;
            }
            results.SyncCompleteTime = DateTime.Now;
            return results;
        }

        private List<object> Features(List<DataRow> rows, DataRowVersion version)
        {
            List<object> features = new List<object>();
            foreach (DataRow row in rows)
                features.Add(CacheStore.FeatureToJson(FeatureSource, row, version));
            return features;
        }
    }
}
