/*
 * Exposes service queries, attachment queries and edit upload for the table. QueryServiceAsync
 * builds a query with GetQuery, fetches JSON, imports it into the local store and returns features
 * made from that JSON. The attachment query calls the feature's attachments endpoint and can cache
 * infos the store lacks. ApplyEditsAsync and ApplyAttachmentEditsAsync share one protocol: collect
 * local adds, updates and deletes from the core source, open an upload with StartUpload, send,
 * then acknowledge accepted and rejected IDs under the same upload ID. The Group helpers pair
 * server result items with local items by position, so list order must be kept between building
 * the request and reading the reply.
 */
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;
using RuntimeCoreNet;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Tasks.Edit;
using Esri.ArcGISRuntime.Tasks.Query;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Represents a geodatabase feature service as a feature table
    /// </summary>
    /// <remarks>
    /// The <see cref="GeodatabaseFeatureServiceTable" /> class provides access to a feature services stored in a geodatabase and provides methods to query for data. 
    /// The class supports the following scenarios:
    /// <list type="bullet">
    /// <item>
    /// <description>Open a feature service</description>
    /// </item>
    /// <item>
    /// <description>Preload data from a service to disk and perform disconnected edit that can later be synced up with the service</description>
    /// </item>
    /// <item>
    /// <description>Get live stream from a service. Stream mode caches features which fits in the display window and request new features when pan/zoom</description>
    /// </item>
    /// </list>
    /// </remarks>
    /// <seealso cref="Esri.ArcGISRuntime.Data.FeatureTable" />
    public sealed partial class GeodatabaseFeatureServiceTable : ArcGISFeatureTable
    {
        #region Query

        /// <summary>
        /// Queries the feature service table for features that belong to that service.
        /// </summary>
        /// <param name="queryFilter">Criteria used to filter the query. Only those features that meet this criteria will be returned.</param>
        /// <returns>
        /// A task returning a query result feature set instance. The features in the set match those specified or the parameters in the query object.
        /// </returns>
        public Task<IEnumerable<GeodatabaseFeature>> QueryServiceAsync(QueryFilter queryFilter)
        {
            if (queryFilter == null) throw new ArgumentNullException("queryFilter");

            Esri.ArcGISRuntime.Geometry.Geometry geometry = null;
            Esri.ArcGISRuntime.Geometry.SpatialRelationship spatialRelationship = Esri.ArcGISRuntime.Geometry.SpatialRelationship.Intersects;

            // A plain QueryFilter gives a where-only query; only a SpatialQueryFilter supplies
            // geometry and its relationship.
            if (queryFilter is SpatialQueryFilter)
            {
                geometry = (queryFilter as SpatialQueryFilter).Geometry;
                spatialRelationship = (queryFilter as SpatialQueryFilter).SpatialRelationship;
            }

            // All fields are requested regardless of the table's OutFields, and no loaded rows are
            // excluded, so previously loaded features can come back.
            var query = GetQuery(Esri.ArcGISRuntime.Tasks.Query.OutFields.All, queryFilter.WhereClause, geometry, spatialRelationship, null, null);

            return QueryServiceAsyncInternal(query);
        }

        /// <summary>
        /// Returned features are built from the parsed JSON, not read back from the store. The same
        /// JSON is also imported with deleteExisting false. Errors are swallowed and reported only
        /// through UpdateCompleted, and the caller then gets an empty sequence.
        /// </summary>
        private async Task<IEnumerable<GeodatabaseFeature>> QueryServiceAsyncInternal(Esri.ArcGISRuntime.Tasks.Query.Query query)
        {
            QueryTask featureQueryTask = new QueryTask(m_serviceUri);
            featureQueryTask.HttpMessageHandler = HttpMessageHandler;
            featureQueryTask.Token = Token;

            Func<Esri.ArcGISRuntime.Layers.Graphic, GeodatabaseFeature> selectFunc = ToGeodatabaseFeature;

            string content;
            long previousRowCount = RowCount;
            Exception exception = null;

            try
            {
                content = await featureQueryTask.ExecuteGetJsonAsync(query, CancellationToken.None);

                if (!string.IsNullOrWhiteSpace(content))
                {
                    FeatureSet queryResult = FeatureSet.FromJson(content);

                    if (queryResult != null && queryResult.Features != null)
                    {
                        await ImportFeaturesAsync(new StringContent(content), deleteExisting: false);
                        // Returns before the event check, so a successful query raises no
                        // UpdateCompleted. The projection is lazy, so each enumeration builds new
                        // GeodatabaseFeature objects.
                        return queryResult.Features.OfType<Esri.ArcGISRuntime.Layers.Graphic>().Select(selectFunc);
                    }
                }
            }
            catch (Exception e)
            {
                exception = e;
            }
            // Same rule as RequestData: raise the event on an error, or when the row count is
            // known (not -1) and has changed.
            if (exception != null || RowCount != -1 && previousRowCount != RowCount) { OnUpdateCompleted(exception); }
            return Enumerable.Empty<GeodatabaseFeature>();
        }

        private GeodatabaseFeature ToGeodatabaseFeature(Esri.ArcGISRuntime.Layers.Graphic graphic)
        {
            // Attributes and geometry come from the graphic; the schema is always the table's own.
            return new GeodatabaseFeature(Schema, graphic.Attributes, graphic.Geometry);
        }

        #endregion Query

        #region Queryable
        /// <summary>
        /// Querying related features is not supported on this table; use <see cref="QueryRelatedServiceAsync"/> instead.
        /// </summary>
        /// <param name="relationshipParameter">Parameters used to filter the query.</param>
        /// <returns>
        /// This method always throws.
        /// </returns>
        /// <exception cref="NotSupportedException">Always thrown.</exception>
        public override Task<RelationshipResult> QueryRelatedAsync(RelationshipParameters relationshipParameter)
        {
            throw new NotSupportedException(Resources.GetString("FeatureService_QueryRelatedNotSupported"));
        }

        /// <summary>
        /// Queries a feature service table for related features.
        /// </summary>
        /// <param name="relationshipParameter">Parameters used to filter the query. Only those features that meet this criteria 
        /// will be returned.</param>
        /// <returns>
        /// A task returning query results.
        /// </returns>
        /// <exception cref="ArgumentNullException">relationshipParameter</exception>
        public Task<RelationshipResult> QueryRelatedServiceAsync(RelationshipParameters relationshipParameter)
        {
            if (relationshipParameter == null)
            {
                throw new ArgumentNullException("relationshipParameter", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }
            if (string.IsNullOrWhiteSpace(ServiceUri))
            {
                throw new ArgumentException(Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"), "ServiceUri");
            }

            // Relationship queries go straight to the service with the table's handler and token;
            // nothing is imported into the local store.
            QueryTask featureQueryTask = new QueryTask(new Uri(ServiceUri));
            featureQueryTask.HttpMessageHandler = HttpMessageHandler;
            featureQueryTask.Token = Token;

            return featureQueryTask.ExecuteRelationshipQueryAsync(relationshipParameter);
        }
        #endregion

        #region Attachments

        /// <summary>
        /// Queries the attachments for a feature on a feature layer with a  feature service.
        /// </summary>
        /// <param name="featureID">Feature Id.</param>
        /// <param name="cacheResults">Flag indicates if the query result is cached.</param>
        /// <remarks>
        /// If the parameter cacheResults is true, the metadata of the attachments not yet stored locally is imported into the local feature store.
        /// </remarks>
        /// <returns>A task returning the attachment infos of the feature.</returns>
        public Task<AttachmentInfos> QueryAttachmentsServiceAsync(long featureID, bool cacheResults = false)
        {
            return QueryAttachmentsAsyncInternal(featureID, cacheResults, CancellationToken.None);
        }

        /// <summary>
        /// Validation runs in order: initialized, service info present, attachments supported,
        /// Query capability. The request goes to ServiceUri/{objectID}/attachments, for example
        /// ServiceUri/42/attachments for feature 42.
        /// </summary>
        private async Task<AttachmentInfos> QueryAttachmentsAsyncInternal(long objectID, bool cacheResults, CancellationToken cancellationToken)
        {
            if (!IsInitialized)
            {
                throw new InvalidOperationException(Resources.GetString("FeatureLayer_AttachmentNotInitialized"));
            }

            if (ServiceInfo == null)
            {
                throw new ArgumentException(Resources.GetString("FeatureLayer_ServiceInfoMissing"));
            }

            // Check that services support Attachments
            if (!ServiceInfo.HasAttachments)
            {
                throw new ArgumentException(Resources.GetString("FeatureLayer_AttachmentsNotSupported"));
            }

            // Check for QUERY capability
            string requiredCapability = "Query";

            if (!ServiceInfo.Capabilities.Contains(requiredCapability))
            {
                throw new NotSupportedException(string.Format(Resources.GetString("FeatureLayer_RequiredCapabilityMissing"), requiredCapability));
            }

            string requestUri = 
                string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}/{1}/attachments", ServiceUri, objectID);

            var client = new ArcGISHttpClient(HttpMessageHandler);
            var keyValues = new Dictionary<string, string>();
            keyValues["f"] = "json";
            // Current UTC ticks, so successive calls never send an identical query string.
            keyValues["_ts"] = DateTime.UtcNow.Ticks.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (!string.IsNullOrEmpty(Token))
            {
                keyValues["token"] = Token;
            }
            if (!string.IsNullOrEmpty(GeodatabaseVersion))
            {
                keyValues["gdbVersion"] = GeodatabaseVersion;
            }

            HttpResponseMessage httpResponse = await client.GetOrPostAsync(requestUri, keyValues, cancellationToken).ConfigureAwait(false);

            var serializer = new DataContractJsonSerializer(typeof(AttachmentInfos));
            // EnsureSuccessStatusCode throws HttpRequestException for a non-success status, so the
            // deserializer only sees successful bodies.
            var resultContent = httpResponse.EnsureSuccessStatusCode().Content;

            AttachmentInfos result = serializer.ReadObject(await resultContent.ReadAsStreamAsync().ConfigureAwait(false)) as AttachmentInfos;

            // A response with no infos, or one that does not deserialize, returns null rather than
            // an empty AttachmentInfos.
            if (result != null && result.InfosInternal != null && result.InfosInternal.Any())
            {
                IReadOnlyList<AttachmentInfoItem> infos = null; ;
                // When caching, the local store's current infos are read first so only the
                // difference is imported.
                if (cacheResults)
                {
                    AttachmentInfos attachmentinfo = await this.QueryAttachmentsAsync(objectID);
                    infos = attachmentinfo != null ? attachmentinfo.Infos : null;
                }

                List<AttachmentInfoItem> toImport = new List<AttachmentInfoItem>();
                List<OnlineAttachmentInfoItem> list = new List<OnlineAttachmentInfoItem>();

                var coreSource = this.GetSourceInternal();

                foreach (var info in result.InfosInternal)
                {
                    if (infos != null)
                    {
                        // An info counts as missing when no local info has the same ID; toImport
                        // stays empty when the store had nothing, and the branch below imports
                        // everything then.
                        if (infos.All(i => i.ID != info.ID))
                        {
                            toImport.Add(info);
                        }
                    }
                    // Every server info is wrapped for the result whether or not caching is on;
                    // the wrapper receives the source, URI, handler and token.
                    OnlineAttachmentInfoItem item = new OnlineAttachmentInfoItem(info, coreSource, this.ServiceUri, objectID, this.HttpMessageHandler, this.Token);
                    list.Add(item);
                }

                if (cacheResults)
                {
                    if (infos == null || !infos.Any())
                    {
                        // nothing in cache, insert full result
                        await this.ImportAttachmentInfosAsync(resultContent, objectID).ConfigureAwait(false);
                    }
                    else if (toImport.Count > 0)
                    {
                        // only insert non-existing infos
                        string json = AttachmentInfosToJson(toImport);
                        // Example: server IDs [1,2,3], local [1] gives an import of just 2 and 3,
                        // serialized back to JSON for the core.
                        await this.ImportAttachmentInfosAsync(new StringContent(json), objectID).ConfigureAwait(false);
                    }
                }
                return AttachmentInfos.FromAttachmentInfoItems(list);
            }
            return null;
        }

        /// <summary>
        /// Construct a AttachmentInfos to json string with array of AttachmentInfoItem.
        /// </summary>
        private string AttachmentInfosToJson(IEnumerable<AttachmentInfoItem> infos)
        {
            // Returns null for a null or empty list. Otherwise it wraps each item's own JSON in
            // one object, {"attachmentInfos":[...]}.
            if (infos == null || !infos.Any())
            {
                return null;
            }

            StringBuilder sb = new StringBuilder();
            using (StringWriter builder = new StringWriter(sb))
            {
                using (JsonWriter writer = new JsonWriter(builder))
                {
                    writer.StartObject();
                    writer.StartProperty("attachmentInfos");
                    writer.WriteJsonArrayValue(infos.Select(i => i.ToJson()));
                    writer.EndObject();
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Called without awaiting when attachment editing begins. Because the method is async
        /// void, an escaping exception could not be observed by the caller, so all failures are
        /// caught here.
        /// </summary>
        internal override async void OnBeginAttachmentEditing(long featureID, IEnumerable<long> attachmentIDs)
        {
            try
            {
                await CacheAttachmentMetadataAsync(featureID, attachmentIDs);
            }
            catch (Exception)
            {
                // Caching is best effort; on failure the local store is left as it was.
            }
        }

        internal Task CacheAttachmentMetadataAsync(long featureID, IEnumerable<long> attachmentIDs)
        {
            return CacheAttachmentMetadataAsyncInternal(featureID, attachmentIDs);
        }

        /// <summary>
        /// Queries the service only when some requested ID is missing locally. Example: IDs [5,7]
        /// with local [5] is not found, so a caching service query imports 7. A null or empty ID
        /// list does nothing.
        /// </summary>
        internal async Task CacheAttachmentMetadataAsyncInternal(long featureID, IEnumerable<long> attachmentIDs)
        {
            if (attachmentIDs != null && attachmentIDs.Any())
            {
                var attachmentResult = await this.QueryAttachmentsAsync(featureID);
                bool found = attachmentResult != null && attachmentResult.Infos != null && attachmentIDs.All(i => attachmentResult.Infos.Any(info => info.ID == i));
                if (!found)
                {
                    await QueryAttachmentsServiceAsync(featureID, true);
                }
            }
        }

        #endregion // Attachments

        #region ApplyEdits

        /// <summary>
        /// Applies the current edits to a service.
        /// </summary>
        /// <param name="rollbackOnFailure">Indicate whether or not the edits should be roll backed if they fail </param>
        /// <returns>
        /// A task returning collection of edit statistics objects detailing failures and successes on applying edits.
        /// </returns>
        /// <exception cref="NotSupportedException">The service info or the object id field is missing.</exception>
        public Task<FeatureEditResult> ApplyEditsAsync(bool rollbackOnFailure = true)
        {
            if (!IsInitialized)
            {
                throw new InvalidOperationException(Resources.GetString("FeatureLayer_EditNotInitialized"));
            }
            if (ServiceInfo == null || string.IsNullOrEmpty(ObjectIDField))
            {
                throw new NotSupportedException(Resources.GetString("FeatureLayer_ObjectIdFieldMissing"));
            }
            
            // Counts are read once. When all are zero, an empty result is returned at once, with
            // no upload started and no request sent.
            long addedCount = AddedFeaturesCount, updatedCount = UpdatedFeaturesCount, deletedCount = DeletedFeaturesCount;
            if (addedCount == 0 && updatedCount == 0 && deletedCount == 0)
            {
                return Task.FromResult<FeatureEditResult>(new FeatureEditResult());
            }

            // Lists are materialized so the positions used by GroupResults match the order sent to
            // the service.
            var addFeatures = addedCount > 0 ? new List<GeodatabaseFeature>(GetInsertedRows()) : null;
            var updateFeatures = updatedCount > 0 ? new List<GeodatabaseFeature>(GetChangedRows()) : null;
            var deleteFeatures = deletedCount > 0 ? new List<long>(GetDeletedRowIDs()) : null;

            // With rollback on, every update must carry a non-null object ID. Otherwise it throws
            // before an upload is opened or anything is sent.
            if (rollbackOnFailure && updateFeatures != null)
            {
                if (updateFeatures.Any(g => !g.Attributes.ContainsKey(ObjectIDField) || g.Attributes[ObjectIDField] == null))
                {
                    throw new ArgumentException(string.Format(Resources.GetString("FeatureLayer_ExistingFeatureObjectIdMissing"), ObjectIDField, "update"));
                }
            }

            var featureEditTask = new FeatureEditTask(new Uri(ServiceUri))
            {
                HttpMessageHandler = this.HttpMessageHandler,
                Token = this.Token
            };
            var parameters = new FeatureEditParameter(true)
            {
                GeodatabaseVersion = this.GeodatabaseVersion,
                RollbackOnFailure = rollbackOnFailure,

                Adds = addFeatures != null ? addFeatures.Select(g => (Feature)g).ToList() : null,
                Updates = updateFeatures != null ? updateFeatures.Select(g => (Feature)g).ToList() : null,
                Deletes = deleteFeatures
            };

            // Sends the object ID field plus editable fields that are in the required out fields.
            // Example: OBJECTID, NAME (editable) and AREA (read-only), with out fields {NAME,
            // AREA}, gives [OBJECTID, NAME].
            if (ServiceInfo.Fields != null)
            {
                var outFields = GetRequiredQueryFields();
                foreach (var field in ServiceInfo.Fields)
                {
                    if (field.Name == ObjectIDField || (outFields.Contains(field.Name) && field.IsEditable))
                    {
                        parameters.Fields.Add(field.Name);
                    }
                }
            }

            // Opened before sending; the same ID must go to AcknowledgeUpload so the store can
            // settle this batch.
            long uploadID = StartUpload();

            return featureEditTask.ExecuteAsync(parameters).ContinueWith(t =>
            {
                var acceptedInserts = new Dictionary<long, long>();
                var rejected = new List<long>();

                if (!t.IsFaulted && !t.IsCanceled)
                {
                    var result = t.Result;
                    if (result != null)
                    {
                        // Results are grouped add, update, delete, each into the same accepted map
                        // keyed by local ID and the same rejected list.
                        GroupResults(result.AddResults, addFeatures, null, ref acceptedInserts, ref rejected);
                        GroupResults(result.UpdateResults, updateFeatures, null, ref acceptedInserts, ref rejected);
                        GroupResults(result.DeleteResults, null, deleteFeatures, ref acceptedInserts, ref rejected);

                        // When the service returns a null result, no acknowledgement is made for
                        // this upload and null is returned.
                        AcknowledgeUpload(uploadID, acceptedInserts.Keys, acceptedInserts.Values, rejected);
                    }
                    return result;
                }
                else
                {
                    // On failure or cancellation, every sent ID is reported as rejected; adds and
                    // updates without an object ID attribute are skipped because they have no ID
                    // to report.
                    if (parameters.Adds != null && parameters.Adds.Any())
                    {
                        rejected.AddRange(parameters.Adds.Where(f => f.Attributes.ContainsKey(ObjectIDField)).Select(f => Convert.ToInt64(f.Attributes[ObjectIDField], CultureInfo.InvariantCulture)));
                    }
                    if (parameters.Updates != null && parameters.Updates.Any())
                    {
                        rejected.AddRange(parameters.Updates.Where(f => f.Attributes.ContainsKey(ObjectIDField)).Select(f => Convert.ToInt64(f.Attributes[ObjectIDField], CultureInfo.InvariantCulture)));
                    }
                    if (parameters.Deletes != null && parameters.Deletes.Any())
                    {
                        rejected.AddRange(parameters.Deletes);
                    }

                    AcknowledgeUpload(uploadID, null, null, rejected);

                    // The exception is rethrown inside the continuation, so the returned task
                    // faults instead of completing with null.
                    if (t.IsCanceled)
                    {
                        throw new TaskCanceledException();
                    }
                    else if (t.Exception != null)
                    {
                        throw t.Exception;
                    }
                    return null;
                }
            });
        }


        /// <summary>
        /// Wraps the store's inserted rows as GeodatabaseFeature using the table's schema, GlobalID
        /// field and spatial reference; returns null without a store.
        /// </summary>
        internal IEnumerable<GeodatabaseFeature> GetInsertedRows()
        {
            CoreFeatureSource source = GetSourceInternal();
            if (source == null)
            {
                return null;
            }

            IList<object> rows = source.GetInsertedRows();
            return new RowEnumerator(rows, Schema, GlobalIDField, SpatialReference);
        }

        internal IEnumerable<GeodatabaseFeature> GetChangedRows()
        {
            CoreFeatureSource source = GetSourceInternal();
            if (source == null)
            {
                return null;
            }

            IList<object> rows = source.GetChangedRows();
            return new RowEnumerator(rows, Schema, GlobalIDField, SpatialReference);
        }

        internal long[] GetDeletedRowIDs()
        {
            CoreFeatureSource source = GetSourceInternal();
            if (source != null)
            {
                return source.GetDeletedRowIDs();
            }

            return null;
        }


        /// <summary>
        /// Returns -1 without a store. AcknowledgeUpload is then a no-op too, because it makes the
        /// same source check.
        /// </summary>
        private long StartUpload()
        {
            CoreFeatureSource source = GetSourceInternal();
            if (source == null)
            {
                return -1;
            }

            return source.StartUpload();
        }

        /// <summary>
        /// Sequences are copied to arrays for the core; a null sequence is passed as null.
        /// </summary>
        private void AcknowledgeUpload(long uploadID, IEnumerable<long> acceptedLocalInserts, IEnumerable<long> acceptedServerInserts, IEnumerable<long> rejected)
        {
            CoreFeatureSource source = GetSourceInternal();
            if (source == null)
            {
                return;
            }

            source.AcknowledgeUpload(uploadID,
                acceptedLocalInserts != null ? acceptedLocalInserts.ToArray() : null,
                acceptedServerInserts != null ? acceptedServerInserts.ToArray() : null,
                rejected != null ? rejected.ToArray() : null
            );
        }

        /// <summary>
        /// Pairs the i-th server item with the i-th local item. Local IDs come from localIDs for
        /// deletes, or from the ObjectIDField attribute for features. Example: local adds [-1,-2]
        /// with results [ok, ObjectID 101] and [error] gives accepted {-1:101} and rejected [-2].
        /// </summary>
        private void GroupResults(IEnumerable<Tasks.Edit.FeatureEditResultItem> serverResultItems, List<GeodatabaseFeature> localFeatures, List<long> localIDs, ref Dictionary<long, long> acceptedInserts, ref List<long> rejected)
        {
            if (serverResultItems == null || (localFeatures == null && localIDs == null))
            {
                return;
            }

            int i = 0;
            foreach (var item in serverResultItems)
            {
                long localID = localIDs != null ? localIDs[i++] : Convert.ToInt64(localFeatures[i++].Attributes[ObjectIDField], CultureInfo.InvariantCulture);
                // An item is accepted when it reports success or carries no error; only an item
                // with an error and no success flag is rejected.
                if (item.Success || item.Error == null)
                {
                    acceptedInserts[localID] = item.ObjectID;
                }
                else
                {
                    rejected.Add(localID);
                }
            }
        }


        #endregion ApplyEdits

        #region Attachment Edits

        /// <summary>
        /// Gets or sets the HTTP message handler used for web requests.
        /// </summary>
        public System.Net.Http.HttpMessageHandler HttpMessageHandler
        {
            get
            {
                // Created lazily on first read and kept, so every request from this table shares
                // one handler.
                if (m_HttpMessageHandler == null)
                {
                    m_HttpMessageHandler = new Http.ArcGISHttpClientHandler();
                }
                return m_HttpMessageHandler;
            }
            set
            {
                // Null is refused, so the getter never returns null.
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                m_HttpMessageHandler = value;
            }
        }
        private System.Net.Http.HttpMessageHandler m_HttpMessageHandler;

        /// <summary>
        /// Applies the current edits to a service.
        /// </summary>
        /// <param name="rollbackOnFailure">Indicate whether or not the edits should be roll backed if they fail. </param>
        /// <returns>Returns the edit results.</returns>
        /// <exception cref="System.NotSupportedException">Applying edits on the service will cause an exception if the editing information isn't properly configured in ArcGIS Server.</exception>
        public Task<FeatureAttachmentEditResult> ApplyAttachmentEditsAsync(bool rollbackOnFailure = true)
        {
            if (!IsInitialized)
            {
                throw new InvalidOperationException(Resources.GetString("FeatureLayer_EditNotInitialized"));
            }
            if (ServiceInfo == null || string.IsNullOrEmpty(ObjectIDField))
            {
                throw new NotSupportedException(Resources.GetString("FeatureLayer_ObjectIdFieldMissing"));
            }

            // Each list can be null when the table has no local store; the check below treats null
            // and empty alike.
            var addedAttachments = GetInsertedAttachments(); // Adds
            var updatedAttachments = GetChangedAttachments(); // Updates
            var deletedAttachments = GetDeletedAttachments(); // Deletes

            if ((addedAttachments == null || addedAttachments.Count == 0) && (updatedAttachments == null || updatedAttachments.Count == 0) && (deletedAttachments == null || deletedAttachments.Count == 0))
            {
                return Task.FromResult(new FeatureAttachmentEditResult());
            }

            var featureAttachmentEditTask = new FeatureAttachmentEditTask(new Uri(ServiceUri))
            {
                HttpMessageHandler = this.HttpMessageHandler,
                Token = this.Token
            };
            // Adds and updates are reloaded with their content through GetCoreAttachmentWithData;
            // deletes need only IDs.
            var parameters = new FeatureAttachmentEditParameter()
            {
                GeodatabaseVersion = this.GeodatabaseVersion,
                RollbackOnFailure = rollbackOnFailure,
                Adds = GetCoreAttachmentWithData(addedAttachments),
                Updates = GetCoreAttachmentWithData(updatedAttachments),
            };

            if (deletedAttachments != null && deletedAttachments.Count > 0)
            {
                // Deletes are grouped by parent feature. Example: (parent 10, id 1), (10, 2), (11,
                // 3) gives {10:[1,2], 11:[3]}.
                parameters.Deletes = deletedAttachments.GroupBy(o => o.ParentID).ToDictionary(g => g.Key, g => g.ToList());
            }

            long uploadID = StartUploadAttachment();

            return featureAttachmentEditTask.ExecuteAsync(parameters).ContinueWith(t =>
            {
                var acceptedInserts = new Dictionary<long, long>();
                var rejected = new List<long>();

                if (!t.IsFaulted && !t.IsCanceled)
                {
                    var result = t.Result;
                    if (result != null)
                    {
                        GroupResultAttachments(result.AddResults, parameters.Adds, null, ref acceptedInserts, ref rejected);
                        GroupResultAttachments(result.UpdateResults, parameters.Updates, null, ref acceptedInserts, ref rejected);

                        // Delete results are paired with groups by index in dictionary order, and
                        // only when the counts match. Otherwise deletes are neither accepted nor
                        // rejected.
                        if (result.DeleteResults != null && result.DeleteResults.Count > 0 && parameters.Deletes != null && result.DeleteResults.Count == parameters.Deletes.Count)
                        {
                            int i = 0;
                            foreach (var dic in parameters.Deletes)
                            {
                                List<long> deletes = dic.Value.Select(item => item.ID).ToList();
                                GroupResultAttachments(result.DeleteResults[i++].Results, null, deletes, ref acceptedInserts, ref rejected);
                            }
                        }

                        AcknowledgeUploadAttachment(uploadID, acceptedInserts.Keys, acceptedInserts.Values, rejected);
                    }
                    return result;
                }
                else
                {
                    // On failure or cancellation, every sent attachment ID, including all grouped
                    // deletes, is rejected.
                    if (parameters.Adds != null && parameters.Adds.Count > 0)
                    {
                        rejected.AddRange(parameters.Adds.Select(f => f.ID));
                    }
                    if (parameters.Updates != null && parameters.Updates.Count > 0)
                    {
                        rejected.AddRange(parameters.Updates.Select(f => f.ID));
                    }
                    if (parameters.Deletes != null && parameters.Deletes.Count > 0)
                    {
                        foreach (var dic in parameters.Deletes)
                        {
                            rejected.AddRange(dic.Value.Select(item => item.ID));
                        }
                    }

                    AcknowledgeUploadAttachment(uploadID, null, null, rejected);

                    if (t.IsCanceled)
                    {
                        throw new TaskCanceledException();
                    }
                    else if (t.Exception != null)
                    {
                        throw t.Exception;
                    }
                    return null;
                }
            });
        }

        /// <summary>
        /// Get the collection of CoreAttachment with all content loaded. CoreAttachment contains metadata and attachment content.
        /// </summary>
        private IList<RuntimeCoreNet.CoreAttachment> GetCoreAttachmentWithData(IList<RuntimeCoreNet.CoreAttachment> attachments)
        {
            // Returns the input unchanged when there is no store or no list. Otherwise it builds a
            // new list in the same order, so positional pairing in GroupResultAttachments still
            // holds.
            CoreFeatureSource source = GetSourceInternal();

            if (source == null || attachments == null)
            {
                return attachments;
            }

            List<RuntimeCoreNet.CoreAttachment> resultAttachments = new List<RuntimeCoreNet.CoreAttachment>();

            foreach (var o in attachments)
            {
                var attachment = source.GetCoreAttachmentWithData(o);
                resultAttachments.Add(attachment);
            }
            return resultAttachments;
        }

        internal IList<RuntimeCoreNet.CoreAttachment> GetInsertedAttachments()
        {
            CoreFeatureSource source = GetSourceInternal();
            if (source != null)
            {
                return source.GetInsertedAttachments();
            }

            return null;
        }

        internal IList<RuntimeCoreNet.CoreAttachment> GetChangedAttachments()
        {
            CoreFeatureSource source = GetSourceInternal();
            if (source != null)
            {
                return source.GetChangedAttachments();
            }

            return null;
        }

        internal IList<RuntimeCoreNet.CoreAttachment> GetDeletedAttachments()
        {
            CoreFeatureSource source = GetSourceInternal();
            if (source != null)
            {
                return source.GetDeletedAttachments();
            }

            return null;
        }


        /// <summary>
        /// Returns -1 without a store, mirroring StartUpload.
        /// </summary>
        private long StartUploadAttachment()
        {
            CoreFeatureSource source = GetSourceInternal();
            if (source != null)
            {
                return source.StartUploadAttachment();
            }

            return -1;
        }

        private void AcknowledgeUploadAttachment(long uploadID, IEnumerable<long> acceptedLocalInserts, IEnumerable<long> acceptedServerInserts, IEnumerable<long> rejected)
        {
            CoreFeatureSource source = GetSourceInternal();
            if (source == null)
            {
                return;
            }

            source.AcknowledgeUploadAttachment(
                uploadID,
                acceptedLocalInserts != null ? acceptedLocalInserts.ToArray() : null,
                acceptedServerInserts != null ? acceptedServerInserts.ToArray() : null,
                rejected != null ? rejected.ToArray() : null
            );
        }

        private void GroupResultAttachments(IEnumerable<AttachmentResult> serverResultItems, IList<RuntimeCoreNet.CoreAttachment> localAttachments, IList<long> localIDs, ref Dictionary<long, long> acceptedInserts, ref List<long> rejected)
        {
            if (serverResultItems == null || (localAttachments == null && localIDs == null))
            {
                return;
            }

            int i = 0;
            foreach (var item in serverResultItems)
            {
                // Attachments are accepted only when the item has no error, with no success flag
                // involved, unlike GroupResults for features.
                long localID = localIDs != null ? localIDs[i++] : localAttachments[i++].ID;
                if (item.Error == null)
                {
                    acceptedInserts[localID] = item.ObjectID;
                }
                else
                {
                    rejected.Add(localID);
                }
            }
        }

        #endregion // Attachment Edits
    }
}
