using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Framework.Engine.DatabaseSchema;
using ESRI.ReviewerServer.Framework.Engine.Filters;

namespace ESRI.ReviewerServer.Browser.Engine
{
    /// <summary>
    /// Class containing helper methods for Browsing Reviewer Tables.
    /// </summary>
    public class BrowserServiceModule : IBrowserServiceModule
    {
        private ILoggerModule _logger;
        private ITableBrowserHelper _tableBrowserHelper;
        private ITableWriteHelper _tableWriteHelper;
        private IReviewerSchema _reviewerSchema = new ReviewerSchema();
        private ISpatialReference _reviewerWorkspaceSpatialReference;

        /// <summary>
        /// Public constructor for BrowserServiceModule
        /// </summary>
        /// <param name="loggerModule"></param>
        public BrowserServiceModule(ILoggerModule loggerModule)
        {
            this._logger = loggerModule;
            this._tableBrowserHelper = new TableBrowserHelper();
            this._tableWriteHelper = new TableWriteHelper(this._logger);
        }

        /// <summary>
        /// Internal constructor for BrowserServiceModule
        /// </summary>
        /// <param name="browserHelper"></param>
        /// <param name="loggerModule"></param>
        internal BrowserServiceModule(ITableBrowserHelper browserHelper, ILoggerModule loggerModule)
        {
            this._tableBrowserHelper = browserHelper;
            this._logger = loggerModule;
            this._tableWriteHelper = new TableWriteHelper(this._logger);
        }

        /// <summary>
        /// Configures the Browser Service helper module.
        /// </summary>
        /// <param name="configuration">The configuration parameters defined in the *.xml file</param>
        /// <param name="serverObjectName">The name of the Geoprocessing Service.</param>
        /// <param name="serverObjectTypeName">The ArcGIS type name of the Geoprocessing Service.</param>
        /// <param name="serverObjectFolderName">The folder that the Geoprocessing Service is located in.</param>
        /// <param name="reviewerWorkspace">The input Reviewer Geodatabase.</param>
        public void Configure(Dictionary<string, string> configuration, string serverObjectName, string serverObjectTypeName, string serverObjectFolderName, IWorkspace reviewerWorkspace)
        {
            // The workspace is checked before any helper is touched, so a null workspace leaves
            // the module unconfigured.
            if (reviewerWorkspace == null)
            {
                throw new ArgumentNullException("reviewerWorkspace", ReviewerServerResources.AGSManager_NullReviewerWorkspace);
            }
            try
            {
                // Creates a browser helper if none was injected.
                if (_tableBrowserHelper == null)
                {
                    _tableBrowserHelper = new TableBrowserHelper();
                }
                _tableBrowserHelper.Configure(reviewerWorkspace);
                _tableWriteHelper.Configure(reviewerWorkspace);
            }
            catch (Exception ex)
            {
                // Logs the failure and rethrows with the original stack, so Configure fails as a
                // whole.
                this._logger.Log(ReviewerLogLevel.Error, "Issue with Reviewer Workspace", ex);
                throw;
            }
            // Cached here because every write compares error geometries against this spatial
            // reference.
            this._reviewerWorkspaceSpatialReference = this._tableWriteHelper.GetReviewerWorkspaceSpatialReference();
			this._logger.Log(ReviewerLogLevel.Info, "Succesfully configured {0} with workspace connection {1}", new string[] { this.GetType().Name, reviewerWorkspace.PathName });
		}

        /// <summary>
        /// A description of the Service Module.
        /// </summary>
        public string Description
        {
            get
            {
                return "Browser Service Module";
            }
        }

        /// <summary>
        /// The name of the service module.
        /// </summary>
        public string Name
        {
            get
            {
                return "ReviewerBrowser";
            }
        }

        /// <summary>
        /// Performs memory cleanup when the service module is terminated.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)this._logger).Dispose();
            // Disposes the logger first, then both helpers.
            _tableBrowserHelper.Dispose();
            _tableWriteHelper.Dispose();
        }

        #region IBrowserServiceModule Implementation

        /// <summary>
        /// Gets a list of Custom Fields stored in the Reviewer Geodatabase.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, esriFieldType> GetCustomFields()
        {
            return _tableBrowserHelper.GetCustomFields();
        }

        /// <summary>
        /// Queries the reviewer results stored in a Reviewer Session without supplying any filter collection.
        /// </summary>
        /// <param name="pageSize">The number of records to return.</param>
        /// <param name="pageNumber">The page number to return.</param>
        /// <param name="sortBy">The field to sort the reviewer results.</param>
        /// <param name="sortDescending">A boolean indicating whether to sort ascending or descending on the field.</param>
        /// <returns></returns>
        public IList<IReviewerResult> QuerySpatialReviewerResults(int pageSize, int pageNumber, string sortBy, bool sortDescending)
        {
            // Passes no filters, so every reviewer result is paged.
            return this.QuerySpatialReviewerResults(pageSize, pageNumber, null, sortBy, sortDescending);
        }

        /// <summary>
        /// Queries reviewer results stored in a reviewer session with supplied filter collection and returns a list of reviewer results.
        /// </summary>
        /// <param name="pageSize">The number of records to return.</param>
        /// <param name="pageNumber">The page number to return.</param>
        /// <param name="filterCollection">An IRevFilterCollection containing filters for the reviewer results.</param>
        /// <param name="sortBy">The field to sort the reviewer results.</param>
        /// <param name="sortDescending">A boolean indicating whether to sort ascending or descending on the field.</param>
        /// <returns></returns>
        public IList<IReviewerResult> QuerySpatialReviewerResults(int pageSize, int pageNumber, IRevFilterCollection filterCollection, string sortBy, bool sortDescending = false)
        {
            return _tableBrowserHelper.QuerySpatialReviewerResults(pageSize, pageNumber, filterCollection, sortBy, sortDescending, _reviewerSchema);
        }

        /// <summary>
        /// Queries the reviewer records from the reviewer non spatial table
        /// </summary>
        /// <param name="pageSize">The number of records to return.</param>
        /// <param name="pageNumber">The page number to return.</param>
        /// <param name="sortBy">The field to sort the reviewer results.</param>
        /// <param name="sortDescending">A boolean indicating whether to sort ascending or descending on the field.</param>
        /// <returns>A list of records at the page number and page size of reviewer errors not containing any geometry in the local table</returns>
        public IList<IReviewerResult> QueryNonSpatialReviewerResults(int pageSize, int pageNumber, string sortBy, bool sortDescending)
        {
            // Passes no filters, so every non-spatial reviewer result is paged.
            return QueryNonSpatialReviewerResults(pageSize, pageNumber, null, sortBy, sortDescending);
        }

        /// <summary>
        ///  Queries the reviewer records from the reviewer non spatial table with a filter
        /// </summary>
        /// <param name="pageSize">The number of records to return.</param>
        /// <param name="pageNumber">The page number to return.</param>
        /// <param name="filterCollection">The filters to apply to the query.</param>
        /// <param name="sortBy">The field to sort the reviewer results.</param>
        /// <param name="sortDescending">A boolean indicating whether to sort ascending or descending on the field.</param>
        /// <returns>A list of records at the page number and page size of reviewer errors not containing any geometry in the local table</returns>
        public IList<IReviewerResult> QueryNonSpatialReviewerResults(int pageSize, int pageNumber, IRevFilterCollection filterCollection, string sortBy, bool sortDescending)
        {
            return _tableBrowserHelper.QueryNonSpatialReviewerResults(pageSize, pageNumber, filterCollection, sortBy, sortDescending, _reviewerSchema);
        }

        /// <summary>
        /// Writes a feature as an error to the Reviewer Table
        /// </summary>
        /// <param name="res">The error to be written.</param>
        /// <param name="jsonFeature">The JSON Feature to be written to the Reviewer Table</param>
        /// <param name="messages">Messages indicating any issues encountered during the write operation.</param>
        /// <returns>A boolean indicating the success of the operation.</returns>
        public bool WriteFeatureAsErrorToReviewerTable(IReviewerResult res, IJSONObject jsonFeature, out string messages)
        {
            // Reprojection runs before logging and writing so the write helper receives the shape
            // in the workspace spatial reference whenever projection succeeds.
            ReprojectErrorGeometry(res.Shape);

            this._logger.Log(ReviewerLogLevel.Info, "Writing Feature as Error to Reviewer Table with the following parameters: " + res.ToString());
            return _tableWriteHelper.WriteFeatureAsError(res, jsonFeature, out messages);
        }

        /// <summary>
        /// Writes an Error to the Reviewer Table based on a GeometryJSON representation of the error geometry
        /// </summary>
        /// <param name="res">The error to be written.</param>
        /// <param name="jsonGeometry">The JSONGeometry representing the geometry of the error.</param>
        /// <param name="messages">Messages indicating any issues encountered during the write operation.</param>
        /// <returns>A boolean indicating the success of the operation.</returns>
        public bool WriteErrorToReviewerTable(IReviewerResult res, IJSONObject jsonGeometry, out string messages)
        {
            // Same order as the feature write: reproject res.Shape first, then log and write.
            ReprojectErrorGeometry(res.Shape);
            this._logger.Log(ReviewerLogLevel.Info, "Writing Error to Reviewer Table with the following parameters: " + res.ToString());
            return _tableWriteHelper.WriteError(res, jsonGeometry, out messages);
        }

        /// <summary>
        /// Updates the lifecycle status on any reviewer results in a session that match the supplied filter collection.
        /// </summary>
        /// <param name="sessionId">The session id where the errors reside.</param>
        /// <param name="lifecycleStatus">The lifecyle status to update.</param>
        /// <param name="technicianName">The technician to mark on the errors.</param>
        /// <param name="filters">The filter collection representing a subset of errors to the update</param>
        /// <param name="updateResults">An IEditResults collection returned containing the keys of the updated errors.</param>
        public void UpdateLifecycleStatus(int sessionId, int lifecycleStatus, string technicianName, IRevFilterCollection filters, out IEditResults updateResults)
        {
            int[] idArray = new int[] { sessionId };
            // Adds the session filter to the caller's collection itself, so that collection also
            // carries SESSIONID after this call returns.
            filters.Add("SESSIONID", idArray);
            // The where clause is built after the session filter is added, so updates never reach
            // errors outside sessionId.
            string whereClause = GetMapServiceQueryString(filters);
            this._logger.Log(ReviewerLogLevel.Info, string.Format("Updating Errors to Reviewer Table with the following parameters: sessionId:{0}, lifecycleStatus:{1}, technicianName:{2}, whereClause:{3} ",
                sessionId,
                lifecycleStatus,
                technicianName,
                whereClause));

            _tableWriteHelper.UpdateLifecycleStatus(sessionId, lifecycleStatus, technicianName, whereClause, out updateResults);
        }

        /// <summary>
        /// Gets the map service query string.
        /// </summary>
        /// <param name="revFilterCollection">The filter collection.</param>
        /// <returns></returns>
        public string GetMapServiceQueryString(IRevFilterCollection revFilterCollection)
        {
            return _tableBrowserHelper.GetMapServiceQueryString(revFilterCollection, _reviewerSchema);
        }

        /// <summary>
        /// Get the spatial reference of the underlying reviewer workspace.
        /// </summary>
        /// <returns></returns>
        public ISpatialReference GetReviewerWorkspaceSpatialReference()
        {
            // Returns null instead of throwing when no write helper exists.
            if (this._tableWriteHelper != null)
            {
                return this._tableWriteHelper.GetReviewerWorkspaceSpatialReference();
            }
            return null;
        }

        /// <summary>
        /// Gets the list of Reviewer Sessions stored in the Reviewer Workspace.
        /// </summary>
        /// <returns>A list of Reviewer Sessions in the Reviewer Workspace.</returns>
        public List<IReviewerSession> GetReviewerSessions()
        {
            List<IReviewerSession> reviewerSessions = null;
            // Throws when the module is not configured, so callers never receive null.
            if (_tableBrowserHelper != null && _reviewerSchema != null)
            {
                IList<IRow> sessionRows = _tableBrowserHelper.QueryRows("REVSESSIONTABLE", null, null, _reviewerSchema);
                // One version name, read from the workspace, is given to every session returned.
                var versionName = _tableBrowserHelper.GetVersionNameFromWorkspace();

                // An empty session table is reported as an error rather than an empty list.
                if (sessionRows == null || sessionRows.Count == 0)
                {
                    throw new ReviewerServerException(-1, ReviewerServerResources.UnableToGetSessions, null);
                }

                reviewerSessions = new List<IReviewerSession>();
                foreach (IRow sessionRow in sessionRows)
                {
                    int sessionId;
                    string sessionName;
                    string userName;
                    GetSessionProperties(sessionRow, out sessionId, out sessionName, out userName);
                    IReviewerSession reviewerSession = new ReviewerSession(sessionId, sessionName, userName, versionName);
                    reviewerSessions.Add(reviewerSession);
                }
            }
            else
            {
                throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.BrowserServiceModuleNotConfigured, ReviewerServerResources.UnableToGetSessions), null);
            }

            return reviewerSessions;
        }

        /// <summary>
        /// Gets the list of Reviewer Admin Descriptions stored in the Reviewer Workspace.
        /// </summary>
        /// <param name="reviewerAdminDescriptionType">The Admin description type for the results</param>
        /// <returns>A list of Reviewer Admin Descriptions in the Reviewer Workspace.</returns>
        public List<IReviewerAdminDescription> GetReviewerAdminDescriptions(ReviewerAdminDescriptionTypes reviewerAdminDescriptionType)
        {
            List<IReviewerAdminDescription> reviewerAdmindesciptions = null;
            if (_tableBrowserHelper != null && _reviewerSchema != null)
            {
                IRevFilterCollection revFilterCollection = new RevFilterCollection();
                // Only descriptions of the requested type are read, ordered by DESCRIPTIONCODE.
                revFilterCollection.Add("DESCRIPTIONTYPECODE", new[] { (int)reviewerAdminDescriptionType });
              
                IList<IRow> adminRows = _tableBrowserHelper.QueryRows("REVADMINDESCRIPTIONS", revFilterCollection, "DESCRIPTIONCODE", _reviewerSchema);

                // No matching descriptions is reported as an error rather than an empty list.
                if (adminRows == null || adminRows.Count == 0)
                {
                    throw new ReviewerServerException(-1, ReviewerServerResources.UnableToGetAdminDescriptions, null);
                }

                
                reviewerAdmindesciptions = adminRows.Select<IRow, ReviewerAdminDescription>(sessionRow => new ReviewerAdminDescription(sessionRow)).Cast<IReviewerAdminDescription>().ToList();
            }
            else
            {
                throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.BrowserServiceModuleNotConfigured, ReviewerServerResources.UnableToGetAdminDescriptions), null);
            }

            return reviewerAdmindesciptions;
        }

        /// <summary>
        /// Gets the details of a batch run for a given batch run Id.
        /// </summary>
        /// <param name="batchRunIds">The running ID of the batch run for which to retrieve information</param>
        /// <returns>The results are returned in the order of the inputs.</returns>
        public IList<BatchRunResult> GetBatchRunInformation(IList<string> batchRunIds)
        {
            IRevFilterCollection sessionFilters = new RevFilterCollection(_reviewerSchema.BatchRunTable);
            foreach (var batchRunId in batchRunIds)
            {
                // Ids are compared in braced form; an id "ABC" becomes "{ABC}", while "{ABC}" is
                // kept as is.
                bool containsBrackets = batchRunId.StartsWith("{");
                var formattedId = string.Format("{0}{1}{2}", containsBrackets ? string.Empty : "{", batchRunId, containsBrackets ? string.Empty : "}");
                // Each id is added as its own filter value on the batch run table's Id field.
                sessionFilters.Add("Id", new[] { formattedId });
            }
            //We are joining to the checkrun table to get the totalerrors and total validated.
            return _tableBrowserHelper.QueryRows("REVBATCHRUNTABLE,REVCHECKRUNTABLE", sessionFilters, "BatchRunId", _reviewerSchema, "LEFT OUTER JOIN").Select<IRow, BatchRunResult>(CreateBatchRunResult).GroupBy(allRows => allRows.batchRunId).
                Select(groupRows => new BatchRunResult()
                {
                    batchRunId = groupRows.First().batchRunId,
                    batchRunContext = groupRows.First().batchRunContext,
                    batchRunEndTime = groupRows.First().batchRunEndTime,
                    batchJobFile = groupRows.First().batchJobFile,
                    batchRunStartTime = groupRows.First().batchRunStartTime,
                    batchRunStatus = groupRows.First().batchRunStatus,
                    totalResults = groupRows.Sum(item => item.totalResults),
                    totalValidated = groupRows.Sum(item => item.totalValidated)
                }).ToList();
        }

        /// <summary>
        /// Creates a Reviewer Session in the Reviewer Table
        /// </summary>
        /// <param name="sessionProperties"></param>
        /// <returns></returns>
        public IReviewerSession CreateReviewerSession(ReviewerSessionProperties sessionProperties)
        {
            return _tableWriteHelper.CreateReviewerSession(sessionProperties);
        }

        /// <summary>
        /// Mutates the supplied geometry in place rather than returning a new one, because callers
        /// pass res.Shape and then write res.
        /// </summary>
        private void ReprojectErrorGeometry(IGeometry errorGeometry)
        {
            // Null, empty or unreferenced geometries cannot be projected and are passed to the
            // write helper unchanged.
            if (errorGeometry == null
                || errorGeometry.IsEmpty
                || errorGeometry.SpatialReference == null)
            {
                return;
            }

            // Reads the workspace spatial reference cached by Configure, so Configure must run
            // before any write.
            if (errorGeometry.SpatialReference.FactoryCode == _reviewerWorkspaceSpatialReference.FactoryCode)
            {
                return;
            }

            // A name match is also treated as the same reference, which covers custom references
            // that share a factory code of zero.
            if (errorGeometry.SpatialReference.Name == _reviewerWorkspaceSpatialReference.Name)
            {
                return;
            }

            // Reached only when the geometry's spatial reference differs from the workspace's by
            // both factory code and name, so every accepted write logs this warning once.
            this._logger.Log(ReviewerLogLevel.Warning, "Submitted Feature as Error with different spatial reference {0} than the Reviewer Workspace {1}. Trying to reproject...", new string[] { errorGeometry.SpatialReference.Name, _reviewerWorkspaceSpatialReference.Name });
            // Projecting a clone first lets a failed or empty projection be detected without
            // touching the caller's geometry.
            IGeometry projectedErrorGeometry = (IGeometry)((IClone)errorGeometry).Clone();
            try
            {
                projectedErrorGeometry.Project(_reviewerWorkspaceSpatialReference);
                if (projectedErrorGeometry.IsEmpty)
                {
                    this._logger.Log(ReviewerLogLevel.Debug, "Could not project error geometry to Reviewer Workspace spatial reference. It will be stored as a Row Record.");
                }
                else
                {
                    // The caller's geometry is projected in place only after the clone succeeded,
                    // so res.Shape is either fully reprojected or left exactly as submitted.
                    errorGeometry.Project(_reviewerWorkspaceSpatialReference);
                    this._logger.Log(ReviewerLogLevel.Info, "Successfully projected error geometry to Reviewer Workspace spatial reference.");
                }
            }
            catch (Exception ex)
            {
                this._logger.Log(ReviewerLogLevel.Debug, "Could not project error geometry to Reviewer Workspace spatial reference. It will be stored as a Row Record.", ex);
            }
        }

        /// <summary>
        /// Gets the properties of a Reviewer Session
        /// </summary>
        /// <param name="sessionRow"></param>
        /// <param name="sessionId"></param>
        /// <param name="sessionName"></param>
        /// <param name="userName"></param>
        private void GetSessionProperties(IRow sessionRow, out int sessionId, out string sessionName, out string userName)
        {
            // Defaults remain when a column is missing: sessionId stays -1 and the strings stay
            // null.
            sessionId = -1;
            sessionName = null;
            userName = null;

            for (int i = 0; i < sessionRow.Fields.FieldCount; i++)
            {
                // Column names are compared upper-cased, so the match ignores the case the
                // database reports.
                if (sessionRow.Fields.get_Field(i).Name.ToUpper() == "SESSIONID")
                {
                    sessionId = Convert.ToInt32(sessionRow.get_Value(i));
                }
                else if (sessionRow.Fields.get_Field(i).Name.ToUpper() == "SESSIONNAME")
                {
                    sessionName = Convert.ToString(sessionRow.get_Value(i));
                }
                else if (sessionRow.Fields.get_Field(i).Name.ToUpper() == "USERNAME")
                {
                    userName = Convert.ToString(sessionRow.get_Value(i));
                }
            }
        }

        /// <summary>
        /// Builds one partial result per joined row; rows are merged per batch run afterwards.
        /// </summary>
        private BatchRunResult CreateBatchRunResult(IRow batchRunRow)
        {
            var currentBatchRunResult = new BatchRunResult();
            IFields fieldsList = batchRunRow.Fields;
            for (var i = 0; i < fieldsList.FieldCount; i++)
            {
                // Strips the table qualifier the join adds to column names, so fields from either
                // table match one case label.
                switch (_reviewerSchema.ExtractFieldName(fieldsList.get_Field(i).Name, "REVBATCHRUNTABLE,REVCHECKRUNTABLE").ToLower())
                {
                    case "id":
                        currentBatchRunResult.batchRunId = batchRunRow.get_Value(i) as string;
                        break;
                    case "runcontext":
                        // DBNull values are skipped, leaving the field at its default, e.g. 0 for
                        // counts from a row with no check runs.
                        if (!(batchRunRow.get_Value(i) is DBNull))
                        {
                            currentBatchRunResult.batchRunContext = (int)batchRunRow.get_Value(i);
                        }
                        break;
                    case "endtime":
                        if (!(batchRunRow.get_Value(i) is DBNull))
                        {
                            // Keeps the stored ticks and only marks the kind as UTC; no time zone
                            // conversion happens.
                            currentBatchRunResult.batchRunEndTime = new DateTime(((DateTime)batchRunRow.get_Value(i)).Ticks, DateTimeKind.Utc);
                        }
                        break;
                    case "batchjobfile":
                        if (!(batchRunRow.get_Value(i) is DBNull))
                        {
                            currentBatchRunResult.batchJobFile = batchRunRow.get_Value(i) as string;
                        }
                        break;
                    case "starttime":
                        if (!(batchRunRow.get_Value(i) is DBNull))
                        {
                            // Same UTC tagging as the end time: ticks unchanged, kind set to UTC.
                            currentBatchRunResult.batchRunStartTime = new DateTime(((DateTime)batchRunRow.get_Value(i)).Ticks, DateTimeKind.Utc);
                        }
                        break;
                    case "status":
                        if (!(batchRunRow.get_Value(i) is DBNull))
                        {
                            currentBatchRunResult.batchRunStatus = (int)batchRunRow.get_Value(i);
                        }
                        break;
                    case "totalresults":
                        if (!(batchRunRow.get_Value(i) is DBNull))
                        {
                            currentBatchRunResult.totalResults = (int)batchRunRow.get_Value(i);
                        }
                        break;
                    case "totalvalidated":
                        if (!(batchRunRow.get_Value(i) is DBNull))
                        {
                            currentBatchRunResult.totalValidated = (int)batchRunRow.get_Value(i);
                        }
                        break;
                }
            }
            return currentBatchRunResult;
        }

        #endregion
    }
}
