/*
 * Loads features from the feature service into the table's local store as the view asks for them,
 * and builds the query and dynamic-layer JSON that loading needs. RequestData lets only one
 * request run at a time. In snapshot mode a second call is dropped while one is in flight. In
 * on-demand mode the newest call is parked in m_pendingTask and replayed when the running request
 * ends. Each call also stores a closure in m_refreshRequest, so RefreshFeatures can repeat the
 * last request with refresh semantics. GetRequiredQueryFields and GetQuery turn OutFields, Where,
 * required fields and already loaded row IDs into one Query, and the response goes to
 * ImportFeaturesAsync.
 */
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks.Query;
using RuntimeCoreNet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Data
{
    #region GeodatabaseFeatureServiceTable

    public sealed partial class GeodatabaseFeatureServiceTable : ArcGISFeatureTable
    {
        #region Query

        /// <summary>
        /// The request in flight; non-null means busy. It is cleared when an uncancelled on-demand
        /// request ends, on refresh, and by OnDataInvalidated when Where or OutFields change.
        /// </summary>
        private Task m_currentTask;
        /// <summary>
        /// Holds only the newest on-demand call that arrived while busy; each new call overwrites
        /// the previous one, so intermediate extents are never fetched.
        /// </summary>
        private Action m_pendingTask;
        /// <summary>
        /// Cancelled on refresh, so the superseded request's continuation raises no event, leaves
        /// m_currentTask alone and does not replay the pending call.
        /// </summary>
        private CancellationTokenSource m_currentTaskTokenSource;
        /// <summary>
        /// Replays the last RequestData arguments with isRefresh true; RefreshFeatures invokes it
        /// with its preserveEdits flag.
        /// </summary>
        private Action<bool> m_refreshRequest;

        /// <summary>
        /// Last required fields from the core, merged into the out fields by
        /// GetRequiredQueryFields; ApplyEditsAsync also reads them through that method.
        /// </summary>
        private IEnumerable<string> m_RequiredFields;

        internal void RequestData(Envelope extent, SpatialReference sr, double scale, bool wrapAround, string[] reqFields, long[] existingRowIds, bool isRefresh = false, bool preserveEdits = true)
        {
            m_RequiredFields = reqFields;

            Envelope outExtent = null;

            // A refresh always starts a new request. It forgets any busy or parked request and
            // cancels the running one instead of queueing behind it.
            if (isRefresh == true)
            {
                m_currentTask = null;
                m_pendingTask = null;

                if (m_currentTaskTokenSource != null) { m_currentTaskTokenSource.Cancel(); }
            }

            // The continuation resets m_currentTask only in on-demand mode, so in snapshot mode
            // the first request blocks all later ones until a refresh or OnDataInvalidated clears
            // it.
            if (Mode == QueryMode.Snapshot && m_currentTask != null)
            {
                return;
            }
            if (Mode == QueryMode.OnDemand)
            {
                if (m_currentTask != null)
                {
                    // The parked call omits isRefresh, so it is replayed as an ordinary request
                    // that goes through this same busy check.
                    m_pendingTask = () => { RequestData(extent, sr, scale, wrapAround, reqFields, existingRowIds); };
                    return;
                }
                // Only on-demand queries are limited to the view extent; snapshot queries carry no
                // geometry and fall back to a where-only query in GetQuery.
                outExtent = extent;
            }

            // The refresh closure passes an empty ID list, so nothing is excluded and the whole
            // extent is fetched again; isRefresh becomes deleteExisting on import.
            m_refreshRequest = (preserve) => { RequestData(extent, sr, scale, wrapAround, reqFields, new long[] { }, true, preserve); };

            var outFields = GetRequiredQueryFields();
            Tasks.Query.Query query = GetQuery(outFields, geometry: outExtent, reqFields: reqFields, existingRowIds: existingRowIds);
            
            // Captured before the request so the continuation can tell whether the import changed
            // the row count.
            var previousRowCount = RowCount;
            m_currentTaskTokenSource = new CancellationTokenSource();
            var cancelToken = m_currentTaskTokenSource.Token;

            // The continuation runs whatever the HTTP outcome; AutoNormalize follows the core's
            // wrap-around flag.
            m_currentTask = new QueryTask(new Uri(ServiceUri))
            {
                HttpMessageHandler = HttpMessageHandler,
                Token = this.Token,
                AutoNormalize = wrapAround
            }.ExecuteGetHttpContentAsync(query, cancelToken).ContinueWith(async (r) =>
            {
                // Starts from the HTTP failure, if any; an import failure below replaces it so the
                // event carries the error that actually stopped the load.
                Exception exception = r.Exception;
                if (r.Status == TaskStatus.RanToCompletion)
                {
                    try
                    {
                        await ImportFeaturesAsync(r.Result, isRefresh, preserveEditsOnDelete: preserveEdits);
                    }
                    catch (Exception e)
                    {
                        exception = e;
                    }
                }
                // Skipped when cancelled, because a refresh has already installed a newer
                // m_currentTask and clearing it would mark that request idle.
                if (Mode == QueryMode.OnDemand && !cancelToken.IsCancellationRequested) { m_currentTask = null; }
                // A canceled request raises no event. Without an error, the event fires only
                // when the row count is known (not -1) and has changed.
                if (!cancelToken.IsCancellationRequested && (exception != null || RowCount != -1 && previousRowCount != RowCount)) { OnUpdateCompleted(exception); }
                // The field is copied and cleared before the call, so the replay can park a fresh
                // pending request without losing it.
                if (!cancelToken.IsCancellationRequested && m_pendingTask != null) { var pendingTask = m_pendingTask; m_pendingTask = null; pendingTask.Invoke(); }
            });
        }

        /// <summary>
        /// Builds the out fields. Example: OutFields null and required {OBJECTID, NAME} gives those
        /// two; OutFields {A} and required {A, B} gives {A, B}; any "*" gives All and ignores the
        /// required list. SHAPE is dropped because GetQuery requests geometry through
        /// ReturnGeometry.
        /// </summary>
        private Tasks.Query.OutFields GetRequiredQueryFields()
        {
            var outFields = OutFields;
            if (outFields == null)
            {
                outFields = (m_RequiredFields == null) ?
                    new Tasks.Query.OutFields() : new Tasks.Query.OutFields(m_RequiredFields);
            }
            else
            {
                if (outFields.Contains("*"))
                {
                    outFields = Tasks.Query.OutFields.All;
                }
                else if (m_RequiredFields != null)
                {
                    outFields = new Tasks.Query.OutFields(outFields.Union(m_RequiredFields).Distinct());
                }
            }
            if (outFields.Contains("SHAPE")) { outFields.Remove("SHAPE"); }

            return outFields;
        }

        /// <summary>
        /// Builds the "layer" JSON sent during initialization, shaped
        /// {"id":n,"source":...,"drawingInfo":...}. The id is written only when Source is a
        /// LayerMapSource with a non-negative MapLayerID, and drawingInfo carries the constructor's
        /// renderer with symbol scaling and labels on.
        /// </summary>
        private string GetDynamicLayer()
        {
            if (Source == null)
            {
                return null;
            }

            int mapLayerId = Source is LayerMapSource ? (Source as LayerMapSource).MapLayerID : -1;

            var option = new Layers.LayerDrawingOptions()
            {
                ScaleSymbols = true,
                ShowLabels = true,
                Renderer = m_Renderer
            };

            var builder = new StringBuilder();
            using (var writer = new StringWriter(builder))
            {
                using (var jsonWriter = new JsonWriter(writer))
                {
                    jsonWriter.StartObject();
                    if (mapLayerId >= 0)
                    {
                        jsonWriter.WriteProperty("id", mapLayerId);
                    }
                    jsonWriter.StartProperty("source");
                    jsonWriter.WriteJsonValue(this.Source.ToJson());
                    jsonWriter.StartProperty("drawingInfo");
                    jsonWriter.WriteJsonValue(option.ToJson());
                    jsonWriter.EndObject();
                }
            }

            return builder.ToString();
        }

        #endregion Query

        #region GetQuery

        /// <summary>
        /// Combines the table's Where, an exclusion of already loaded rows, and the caller's
        /// clause. Example: Where "POP &gt; 10", ObjectIDField OBJECTID, IDs [1,2,3], whereClause
        /// "TYPE='A'" gives "((POP &gt; 10) AND OBJECTID NOT IN (1,2,3)) AND (TYPE='A')".
        /// </summary>
        private Tasks.Query.Query GetQuery(Tasks.Query.OutFields outFields, string whereClause = null,
            Geometry.Geometry geometry = null, Geometry.SpatialRelationship spatialRelationship = Geometry.SpatialRelationship.Intersects,
            IEnumerable<string> reqFields = null, IEnumerable<long> existingRowIds = null)
        {
            if (outFields != null && outFields.Contains("SHAPE"))
            {
                outFields.Remove("SHAPE");
            }
            string where;

            if (existingRowIds != null && existingRowIds.Any())
            {
                string ids;
                // Only the first 2000 IDs go into the NOT IN list; the remaining IDs are not
                // excluded from the query.
                if (existingRowIds.Count() > 2000)
                {
                    ids = string.Join(",", existingRowIds.Take(2000));
                }
                else
                {
                    ids = string.Join(",", existingRowIds);
                }
                
                if (!string.IsNullOrWhiteSpace(Where))
                {
                    where = string.Format("({0}) AND {1} NOT IN ({2})", Where, ObjectIDField, ids);
                }
                else
                {
                    where = string.Format("{0} NOT IN ({1})", ObjectIDField, ids);
                }
            }
            else
            {
                where = this.Where;
            }

            if (!string.IsNullOrWhiteSpace(whereClause))
            {
                if (!string.IsNullOrWhiteSpace(where))
                {
                    where = string.Format("({0}) AND ({1})", where, whereClause);
                }
                else
                {
                    where = whereClause;
                }
            }

            Tasks.Query.Query query = null;
            if (geometry != null)
            {
                query = new Tasks.Query.Query(geometry, spatialRelationship);
                if (!string.IsNullOrWhiteSpace(where))
                {
                    query.Where = where;
                }
            }
            else
            {
                // A query without geometry needs a where clause, so an empty filter becomes "1=1",
                // which matches every row.
                if (string.IsNullOrWhiteSpace(where))
                {
                    where = "1=1";
                }
                query = new Tasks.Query.Query(where);
            }

            // Geometry is always requested in the table's spatial reference, with the table's
            // geodatabase version.
            query.OutFields = outFields;
            query.GeodatabaseVersion = this.GeodatabaseVersion;
            query.OutSpatialReference = SpatialReference;
            query.ReturnGeometry = true;

            // NaN is the unset default, so a generalization offset is sent only when one was set
            // and the table is read-only.
            if (IsReadOnly && !double.IsNaN(MaxAllowableOffset))
            {
                query.MaxAllowableOffset = MaxAllowableOffset;
            }
            return query;
        }

        #endregion GetQuery

        #region RefreshFeatures

        /// <summary>
        /// Repeats the last RequestData as a refresh. If no request has been made yet, it calls the
        /// local store's import directly with delete-existing set.
        /// </summary>
        public void RefreshFeatures(bool preserveEdits)
        {
            if (m_refreshRequest != null)
            {
                m_refreshRequest(preserveEdits);
            }
            else if (GetSourceInternal() != null)
            {
                GetSourceInternal().ImportFeatures("", true, preserveEdits);
            }
        }

        #endregion RefreshFeatures
    


    }

    #endregion GeodatabaseFeatureServiceTable
}
