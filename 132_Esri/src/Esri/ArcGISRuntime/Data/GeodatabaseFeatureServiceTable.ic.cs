/*
 * Moves server responses into the local feature store and routes the store's data requests back
 * into the table. Both import methods copy the HTTP content to a new temp file and pass that path
 * to the core source. They delete the file afterwards even when the import throws.
 * DataRequestCallbackHandler receives extent requests from the core, widens the required fields
 * with the schema's non-nullable fields, and forwards them to RequestData as non-refresh requests.
 */
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Data
{
    #region GeodatabaseFeatureServiceTable

    public sealed partial class GeodatabaseFeatureServiceTable : ArcGISFeatureTable
    {
        #region ImportFeatures

        /// <summary>
        /// deleteExisting and preserveEditsOnDelete go straight to the core import. RequestData
        /// uses them for refreshes, and QueryServiceAsync adds features without deleting.
        /// </summary>
        internal async Task ImportFeaturesAsync(HttpContent featureSetContent, bool deleteExisting = false, bool preserveEditsOnDelete = true)
        {
            string tempFileName = null;

            try
            {
                tempFileName = Path.GetTempFileName();

                // The using block closes the stream before the import, so the file is fully
                // written and released when the core reads it.
                using (var tempFileStream = File.OpenWrite(tempFileName))
                {
                    await featureSetContent.CopyToAsync(tempFileStream).ConfigureAwait(false);
                }

                GetSourceInternal().ImportFeatures(tempFileName, deleteExisting, preserveEditsOnDelete);
            }
            finally
            {
                // Errors from deleting the temp file are swallowed, so cleanup cannot replace the
                // import's result or its exception.
                if (tempFileName != null && File.Exists(tempFileName))
                {
                    try
                    {
                        File.Delete(tempFileName);
                    }
                    catch { }
                }
            }
        }

        #endregion ImportFeatures

        #region ImportAttachmentInfos

        /// <summary>
        /// Unlike feature import, this quietly skips the import when the table has no local store,
        /// but still deletes the temp file.
        /// </summary>
        internal async Task ImportAttachmentInfosAsync(HttpContent resultContent, long featureID)
        {
            string tempFileName = null;

            try
            {
                tempFileName = Path.GetTempFileName();

                using (var tempFileStream = File.OpenWrite(tempFileName))
                {
                    await resultContent.CopyToAsync(tempFileStream).ConfigureAwait(false);
                }

                var source = GetSourceInternal();
                if (source != null)
                {
                    source.ImportAttachmentInfos(tempFileName, featureID);
                }
            }
            finally
            {
                if (tempFileName != null && File.Exists(tempFileName))
                {
                    try
                    {
                        File.Delete(tempFileName);
                    }
                    catch { }
                }
            }
        }

        #endregion ImportAttachmentInfos

        #region DataRequester (CallbackHandler)

        /// <summary>
        /// Adapter registered with the core feature cache; it holds the table and turns core-typed
        /// requests into calls to the table's RequestData.
        /// </summary>
        internal class DataRequestCallbackHandler : ICoreFeatureCacheLayerRequestDataCallback
        {
            private GeodatabaseFeatureServiceTable m_GeodatabaseTable;
            public DataRequestCallbackHandler(GeodatabaseFeatureServiceTable table)
            {
                GeodatabaseTable = table;
            }

            public GeodatabaseFeatureServiceTable GeodatabaseTable
            {
                get { return m_GeodatabaseTable; }
                private set { m_GeodatabaseTable = value; }
            }

            /// <summary>
            /// Converts the core envelope and spatial reference. Non-nullable schema field names
            /// are put first and unioned with the requested ones. Example: schema with OBJECTID
            /// non-nullable and NAME nullable, request [NAME], gives [OBJECTID, NAME].
            /// </summary>
            public void RequestData(CoreEnvelope2D extent, RuntimeCoreNet.CoreSpatialReference s_ref, double scale, bool wrapAround, string[] reqFields, long[] existingRowIds)
            {
                // Without a table or service URI there is nowhere to send the request, so it is
                // ignored.
                if (GeodatabaseTable == null || GeodatabaseTable.ServiceUri == null)
                {
                    return;
                }

                SpatialReference sr = SpatialReference.Create(s_ref);
                if (GeodatabaseTable.Schema != null && GeodatabaseTable.Schema.Fields != null)
                {
                    reqFields = (from f in GeodatabaseTable.Schema.Fields where f.IsNullable == false select f.Name).Union(reqFields).Distinct().ToArray();
                }

                // isRefresh is false, so this request is subject to the snapshot and on-demand
                // busy rules.
                GeodatabaseTable.RequestData(new Envelope(extent, sr), sr, scale, wrapAround, reqFields, existingRowIds, isRefresh: false);
            }
        }

        #endregion DataRequester (CallbackHandler)

    }

    #endregion GeodatabaseFeatureServiceTable
}
