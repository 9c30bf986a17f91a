/*
 * Records and updates rows in a Data Reviewer results table through ArcObjects COM calls. A caller
 * first runs one of the Configure overloads. They open or accept the geodatabase workspace, create
 * two session managers and check whether the main reviewer table is registered as versioned. Write
 * and update calls then resolve a reviewer session by ID, reusing the last one loaded, and build a
 * one-item result collection from the caller's result and JSON resource. They run the table writer
 * inside a GDBStartStopEditing scope built from the session's version and the versioned flag.
 * Writer errors and warnings become a newline-separated message string and are logged, and Dispose
 * releases the COM objects held in fields.
 */
using System;
using System.IO;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.ReviewerServer.Framework;

using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Framework.Engine.Utilities;

namespace ESRI.ReviewerServer.Browser.Engine
{
    /// <summary>
    /// Writes reviewer results to the reviewer error table.
    /// </summary>
    public class TableWriteHelper : ITableWriteHelper, IDisposable
    {
        /// <summary>
        /// Holds the path given to Configure(string); Configure(IWorkspace) does not change it.
        /// </summary>
        private string _connectionPath = "";
        /// <summary>
        /// Set at the end of Dispose(bool) on both the finalizer and the explicit path, but only
        /// the explicit path checks it before releasing anything.
        /// </summary>
        private bool _isDisposed = false;

        /// <summary>
        /// The workspace.
        /// </summary>
        private IWorkspace _workspace = null;

        private IWorkspace _adminWorkspace = null;

        /// <summary>
        /// The RevSessionManager.
        /// </summary>
        private IRevSessionManager _revSessionManager = null;

        /// <summary>
        /// The RevSessionManager.
        /// </summary>
        private IRevSessionManager _revCreateSessionManager = null;

        /// <summary>
        /// Every Configure, write and update path logs through this logger, and it is also handed
        /// to each GDBStartStopEditing scope.
        /// </summary>
        private ILoggerModule _logger = null;

        // Flag indicating if the Reviewer table is versioned
        private bool _revTableIsVersioned = false;

        // Validation Check results constant names. If anything
        // changes this must be updated in the Framework engine
        private const string CheckName_WriteFeatureAsError = "Server Write Feature as Result";
        /// <summary>
        /// Written as both CheckTitle and CheckName of rows produced by WriteError; the constant
        /// above plays the same role for WriteFeatureAsError.
        /// </summary>
        private const string CheckName_WriteError = "Server Write Result";

        private const string InMemoryDRSWorkspaceName = "InMemoryDRSWorkspace";
        private const string ReviewerEngineAPIObjectIDPropertyName = "OBJECTID";
        /// <summary>
        /// Result property key that PopulateRevResultCollection replaces with the caller's subtype
        /// text.
        /// </summary>
        private const string ReviewerEngineAPISubtypePropertyName = "SubtypeText";

        /// <summary>
        /// Timeout in milliseconds (60000 = 60 seconds) passed to every GDBStartStopEditing scope
        /// this class opens.
        /// </summary>
        private int _TimeoutMs = 60000;

        /// <summary>
        /// Last opened session
        /// </summary>
        private IRevSession _revLastSession = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="TableWriteHelper"/> class.
        /// </summary>
        public TableWriteHelper(ILoggerModule logger)
        {
            // The logger is needed as soon as Configure runs, because DetectIfReviewerIsVersioned
            // logs its result.
            _logger = logger;
        }

        /// <summary>
        /// Configures the TableWriteHelper using given GDB Connection path
        /// </summary>
        /// <param name="connectionPath">Reviewer table GDB connection path</param>
        public void Configure(string connectionPath)
        {
            // Null or empty paths are rejected before any file-system or COM work is done.
            if (string.IsNullOrEmpty(connectionPath))
            {
                throw new System.ArgumentException(Framework.ReviewerServerResources.WorkspacePathIsNullOrEmpty);
            }

            this._connectionPath = connectionPath;

            Type factoryType;

            // The extension picks the workspace factory, ignoring case: for example 'review.GDB'
            // takes the file geodatabase branch and 'prod.Sde' the SDE branch, while any other
            // ending throws WorkspaceNotSupported.
            if (_connectionPath.EndsWith(".sde", StringComparison.CurrentCultureIgnoreCase))
            {
                // An SDE connection is a file, so File.Exists is the test here, whereas a file
                // geodatabase is a folder and is tested with Directory.Exists below.
                if (!System.IO.File.Exists(_connectionPath))
                {
                    throw new System.ArgumentException(Framework.ReviewerServerResources.SDEConnectionFileNotFound + _connectionPath);
                }

                // The factory type is resolved late-bound from its COM ProgID rather than from a
                // referenced class.
                factoryType = Type.GetTypeFromProgID("esriDataSourcesGDB.SdeWorkspaceFactory");
            }
            else if (_connectionPath.EndsWith(".gdb", StringComparison.CurrentCultureIgnoreCase))
            {
                if (!System.IO.Directory.Exists(_connectionPath))
                {
                    throw new System.ArgumentException(Framework.ReviewerServerResources.FileGDBPathNotFound + _connectionPath);
                }

                factoryType = Type.GetTypeFromProgID("esriDataSourcesGDB.FileGDBWorkspaceFactory");
            }
            else
            {
                throw new System.ArgumentException(Framework.ReviewerServerResources.WorkspaceNotSupported);
            }

            // Activator.CreateInstance on the ProgID type creates the COM factory, which is then
            // used through IWorkspaceFactory.
            IWorkspaceFactory wsFactory = (IWorkspaceFactory)Activator.CreateInstance(factoryType);
            IWorkspace workspace;

            try
            {
                // The second argument is the parent window handle, 0 here. Any open failure is
                // wrapped in a ReviewerServerException with code -1 and the original message
                // appended.
                workspace = wsFactory.OpenFromFile(_connectionPath, 0);
            }
            catch (Exception ex)
            {
                throw new Framework.ReviewerServerException(-1, Framework.ReviewerServerResources.ErrorConfiguringReviewerWorkspace + ex.Message, ex);
            }

            // Continues through the workspace overload, which does the session-manager and
            // versioning setup shared by both entry points.
            Configure(workspace);
        }

        public void Configure(IWorkspace reviewerWorkspace)
        {
            // Every later call reads this workspace, so Configure must run before writing,
            // updating, opening or creating sessions.
            _workspace = reviewerWorkspace;
            // Clearing the cached session stops OpenReviewerSessionInternal from returning a
            // session loaded from a previously configured workspace.
            _revLastSession = null;

            _revSessionManager = null;
            // Two managers are kept: this one checks, lists and loads existing sessions, and the
            // create manager below is used only by CreateReviewerSession.
            _revSessionManager = new RevSessionManager();

            _revCreateSessionManager = null;
            _revCreateSessionManager = new RevSessionManager();

            // Must run after _workspace is assigned, because it enumerates that workspace's
            // tables.
            DetectIfReviewerIsVersioned();
        }

        private void DetectIfReviewerIsVersioned()
        {
            IEnumDatasetName enumDatasetNamesTables;

            // Enumerates the names of the workspace's plain tables; names can carry an owner
            // prefix, which is why the match below looks only at the end of the name.
            enumDatasetNamesTables = _workspace.get_DatasetNames(esriDatasetType.esriDTTable);
            enumDatasetNamesTables.Reset();

            IDatasetName datasetNameTable;
            datasetNameTable = enumDatasetNamesTables.Next();
            while (datasetNameTable != null)
            {
                // Now look for the datasets
                string name = datasetNameTable.Name.ToUpper();
                // The first table whose name ends with REVTABLEMAIN, such as 'OWNER.REVTABLEMAIN',
                // is used, and the loop stops after it whatever the outcome.
                if (name.EndsWith("REVTABLEMAIN", StringComparison.CurrentCultureIgnoreCase))
                {
                    ITable t = ((IName)datasetNameTable).Open() as ITable;
                    if (t == null)
                    {
                        // If the name cannot be opened as a table, the flag keeps its current
                        // value and only a warning is logged.
                        this._logger.Log(ReviewerLogLevel.Warning, $"Cannot determine if reviewer table is versioned");
                    }
                    else
                    {
                        IVersionedObject3 v = t as IVersionedObject3;
                        if (v == null)
                        {
                            // A table that does not expose IVersionedObject3 also leaves the flag
                            // unchanged and ends the search.
                            break;
                        }
                        else
                        {
                            // This flag is later passed, together with the session's version, to
                            // every GDBStartStopEditing scope.
                            this._revTableIsVersioned = v.IsRegisteredAsVersioned;
                        }
                    }
                    break;
                }

                datasetNameTable = enumDatasetNamesTables.Next();
            }
            // Logged even when no reviewer table was found, in which case it reports the flag's
            // current value.
            this._logger.Log(ReviewerLogLevel.Info, $"Reviewer table is versioned: {this._revTableIsVersioned}");
        }

        private IWorkspace CreateWorkspace()
        {
            Type factoryType = Type.GetTypeFromProgID("esriDataSourcesGDB.SdeWorkspaceFactory");
            IWorkspaceFactory workspaceFactory = (IWorkspaceFactory)Activator.CreateInstance(factoryType);
            // Opens another connection from the configured workspace's connection properties,
            // using the SDE factory whatever type the configured workspace has.
            IWorkspace sameWorkspace = workspaceFactory.Open(_workspace.ConnectionProperties, 0);

            return sameWorkspace;
        }

        /// <summary>
        /// Writes the error.
        /// </summary>
        public bool WriteError(IReviewerResult reviewerResult, IJSONObject jsonGeometry, out string messages)
        {
            // A missing JSON geometry is rejected first, before reviewerResult is read.
            if (jsonGeometry == null)
            {
                throw new Framework.ReviewerServerException(-1, string.Format(Framework.ReviewerServerResources.NullParameter, "IJSONObject"), null);
            }

            try
            {
                // SessionId is nullable, and a result without one cannot be matched to a session,
                // so it is rejected.
                if (!reviewerResult.SessionId.HasValue)
                {
                    throw new Framework.ReviewerServerException(-1, string.Format(Framework.ReviewerServerResources.WriteResultNoFieldValue, "SessionID"), null);
                }

                // Looks the session up by ID, getting the cached one when the ID matches. Null
                // means the workspace has no sessions or none with this ID.
                IRevSession revSession = OpenReviewerSession(reviewerResult.SessionId.Value);

                if (revSession == null)
                {
                    throw new Framework.ReviewerServerException(-1, string.Format(Framework.ReviewerServerResources.WriteResultInvalidSessionID, reviewerResult.SessionId.Value), null);
                }

                // The error type comes from the shape's geometry interface: IPolygon gives area,
                // IPolyline gives line, and IPoint or IMultipoint gives point. Any other shape, or
                // a null one, stays reviewerNone.
                int errorType = (int)reviewerErrorType.reviewerNone;

                if (reviewerResult.Shape is IPolygon)
                {
                    errorType = (int)reviewerErrorType.reviewerArea;
                }
                else if (reviewerResult.Shape is IPolyline)
                {
                    errorType = (int)reviewerErrorType.reviewerLine;
                }
                else if ((reviewerResult.Shape is IPoint) || (reviewerResult.Shape is IMultipoint))
                {
                    errorType = (int)reviewerErrorType.reviewerPoint;
                }

                // Severity is checked only after the session lookup, so an invalid session ID is
                // reported before a missing severity.
                if (!reviewerResult.Severity.HasValue)
                {
                    throw new Framework.ReviewerServerException(-1, "Unable to write the error because the Severity field value is null", null);
                }

                // The specification carries the fixed check name plus the caller's review status,
                // severity, notes and technician into the written row.
                RevResultSpecificationClass resultSpec = new RevResultSpecificationClass();
                resultSpec.ErrorClass = reviewerErrorClass.reviewerNativeError;
                resultSpec.ErrorType = (reviewerErrorType)errorType;

                resultSpec.RevStatus = reviewerResult.ReviewStatus;
                resultSpec.Severity = reviewerResult.Severity.Value;
                resultSpec.Parameters = "";
                resultSpec.Notes = reviewerResult.Notes;
                resultSpec.CheckTitle = CheckName_WriteError;
                resultSpec.CheckName = CheckName_WriteError;
                resultSpec.UserName = reviewerResult.ReviewTechnician;

                // A missing lifecycle status defaults to Predicted in GetLifeCycleStatus.
                resultSpec.LifeCycleStatus = GetLifeCycleStatus(reviewerResult);

                // Now create a reviewer resource for the incoming geometry
                IRevResource pRevResource = new RevJSONResourceClass
                {
                    Resource = jsonGeometry
                };
                (pRevResource as IRevResourceUnknownOrigin).OriginName = reviewerResult.OriginTable;

                // Subtype is passed as null, so plain error writes never set the SubtypeText
                // property.
                IRevResultEnum revResultEnumerator = PopulateRevResultCollection(resultSpec, pRevResource, reviewerResult.Shape, null);

                // inform the caller if there were results written to the Reviewer table
                int errorsWritten;
                // Assigned here because it is an out parameter and must have a value before the
                // method returns.
                messages = "";

                IPLTSProcessingErrorCollection writeErrorsToErrorTable = null;
                try
                {
                    // The write runs inside an edit scope opened on the configured workspace at
                    // the session's version. The scope is disposed when the using block exits,
                    // whether normally or by exception.
                    using (GDBStartStopEditing gdbStartStopEditing = new GDBStartStopEditing(_workspace, revSession.Version, _revTableIsVersioned, _TimeoutMs, _logger))
                    {
                        try
                        {
                            // Passes the one-result enumeration, the session and the session
                            // context. errorsWritten receives the writer's count, and the returned
                            // collection holds its errors and warnings.
                            writeErrorsToErrorTable = ((IRevTableWriter2)revSession.TableWriter).WriteResults(
                                revResultEnumerator, revSession, reviewerResultsContext.reviewerSession,
                                true,   //note: editWSHasEdits should be ignored
                                false, null, out errorsWritten);
                        }
                        catch (Exception e)
                        {
                            this._logger.Log(ReviewerLogLevel.Error, $"Exception writing results {e.ToString()}");
                            // EditingErrors is set before rethrowing, so the edit scope already
                            // carries the failure when it is disposed on the way out.
                            gdbStartStopEditing.EditingErrors = true;
                            throw e;
                        }
                    }

                    // Messages are gathered only after the edit scope has been disposed.
                    messages = ProcessErrors(writeErrorsToErrorTable);
                }
                finally
                {
                    // The writer's collection is released even if the write or ProcessErrors
                    // throws; the helper receives it by ref.
                    ArcObjectsCOMHelper.FinalReleaseComObject(ref writeErrorsToErrorTable);
                }

                // Success means exactly one row written, matching the single result appended in
                // PopulateRevResultCollection; zero, or more than one, returns false.
                return errorsWritten == 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes a feature as an error
        /// </summary>
        public bool WriteFeatureAsError(IReviewerResult reviewerResult, IJSONObject jsonFeature, out string messages)
        {
            // Same flow as WriteError, except that the JSON describes a feature, the error type is
            // not taken from the shape, and the result's subtype text is stored.
            if (jsonFeature == null)
            {
                throw new Framework.ReviewerServerException(-1, string.Format(Framework.ReviewerServerResources.NullParameter, "IJSONObject"), null);
            }

            try
            {
                if (!reviewerResult.SessionId.HasValue)
                {
                    throw new Framework.ReviewerServerException(-1, string.Format(Framework.ReviewerServerResources.WriteResultNoFieldValue, "SessionID"), null);
                }

                IRevSession revSession = OpenReviewerSession(reviewerResult.SessionId.Value);

                if (revSession == null)
                {
                    throw new Framework.ReviewerServerException(-1, string.Format(Framework.ReviewerServerResources.WriteResultInvalidSessionID, reviewerResult.SessionId.Value), null);
                }

                // The error type stays reviewerNone for feature-as-error writes; the shape still
                // supplies the geometry in PopulateRevResultCollection.
                int errorType = (int)reviewerErrorType.reviewerNone;

                if (!reviewerResult.Severity.HasValue)
                {
                    throw new Framework.ReviewerServerException(-1, string.Format(Framework.ReviewerServerResources.WriteResultNoFieldValue, "Severity"), null);
                }

                RevResultSpecificationClass resultSpec = new RevResultSpecificationClass();
                resultSpec.ErrorClass = reviewerErrorClass.reviewerNativeError;
                resultSpec.ErrorType = (reviewerErrorType)errorType;

                resultSpec.RevStatus = reviewerResult.ReviewStatus;
                resultSpec.Severity = reviewerResult.Severity.Value;
                resultSpec.Parameters = "";
                resultSpec.Notes = reviewerResult.Notes;
                resultSpec.CheckTitle = CheckName_WriteFeatureAsError;
                resultSpec.CheckName = CheckName_WriteFeatureAsError;
                resultSpec.UserName = reviewerResult.ReviewTechnician;

                resultSpec.LifeCycleStatus = GetLifeCycleStatus(reviewerResult);

                // Now create a reviewer resource for the incoming geometry
                IRevResource pRevResource = new RevJSONResourceClass
                {
                    Resource = jsonFeature
                };
                (pRevResource as IRevResourceUnknownOrigin).OriginName = reviewerResult.OriginTable;

                // Passing the subtype makes PopulateRevResultCollection replace the SubtypeText
                // property whenever the value is non-empty.
                IRevResultEnum revResultEnumerator = PopulateRevResultCollection(resultSpec, pRevResource, reviewerResult.Shape, reviewerResult.Subtype);

                IPLTSProcessingErrorCollection writeErrorsToErrorTable = null;
                try
                {
                    int errorsWritten;
                    using (GDBStartStopEditing gdbStartStopEditing = new GDBStartStopEditing(_workspace, revSession.Version, _revTableIsVersioned, _TimeoutMs, _logger))
                    {
                        try
                        {
                            writeErrorsToErrorTable = ((IRevTableWriter2)revSession.TableWriter).WriteResults(revResultEnumerator, revSession, reviewerResultsContext.reviewerSession,
                                true,   //note: editWSHasEdits should be ignored
                                false, null, out errorsWritten);
                        }
                        catch (Exception e)
                        {
                            this._logger.Log(ReviewerLogLevel.Error, $"Exception writing results {e.ToString()}");
                            gdbStartStopEditing.EditingErrors = true;
                            // errorsWritten is given a value before the rethrow, but the exception
                            // still leaves the method. The false branch below is reached only when
                            // the writer returns normally with a count other than one.
                            errorsWritten = 0;
                            throw e;
                        }
                    }


                    // Both branches build the same message string; only the log level and the
                    // return value differ.
                    if (errorsWritten == 1)
                    {
                        this._logger.Log(ReviewerLogLevel.Info, $"Successfully written Feature As Error to the Reviewer Table.");

                        messages = ProcessErrors(writeErrorsToErrorTable);
                        return true;
                    }
                    else
                    {
                        this._logger.Log(ReviewerLogLevel.Error, $"A problem occurred while trying to write Feature As Error to the Reviewer Table.");

                        messages = ProcessErrors(writeErrorsToErrorTable);
                        return false;
                    }
                }
                finally
                {
                    ArcObjectsCOMHelper.FinalReleaseComObject(ref writeErrorsToErrorTable);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets the reviewer workspace spatial reference.
        /// </summary>
        public ISpatialReference GetReviewerWorkspaceSpatialReference()
        {
            // get the spatial reference

            if (_workspace != null)
            {
                // Searches feature datasets only. The first one whose upper-cased name contains
                // REVDATASET supplies the spatial reference.
                IEnumDataset enumDataset = _workspace.get_Datasets(esriDatasetType.esriDTFeatureDataset);
                enumDataset.Reset();

                IDataset dataset = enumDataset.Next();
                while (dataset != null)
                {
                    // Find the dataset whose name contains "REVDATASET"
                    string name = dataset.Name.ToUpper();
                    if (name.Contains("REVDATASET"))
                    {
                        // The feature dataset is cast to IGeoDataset to read its spatial
                        // reference.
                        return ((IGeoDataset)dataset).SpatialReference;
                    }

                    dataset = enumDataset.Next();
                }
            }

            // Null when Configure has not run or no matching feature dataset exists.
            return null;
        }

        /// <summary>
        /// Updates results in the reviewer error table.
        /// </summary>
        /// <param name="sessionId">The session id of the session to update</param>
        /// <param name="lifecycleStatus">The new status to be set</param>
        /// <param name="technicianName">The technician name used to set in technician field</param>
        /// <param name="whereClause">The where clause as an SQL expression used for spatial searching in the Reviewer table</param>
        /// <param name="updateResults"></param>
        public void UpdateLifecycleStatus(int sessionId, int lifecycleStatus, string technicianName, string whereClause, out IEditResults updateResults)
        {
            // Stays null unless the update completes, since every failure path below throws.
            updateResults = null;

            string errorMessage;

            // 1 reviewerLifecyclePredicted
            // 2 reviewerLifecycleProcessed
            // 3 reviewerLifecycleReviewed
            // 4 reviewerLifecycleFixed
            // 5 reviewerLifecycleVerified -- not used in reviewer 10.0
            // 6 reviewerLifecycleValidated
            // 7 reviewerLifecycleOpen -- not used in reviewer 10.0
            // 8 reviewerLifecycleInspected -- not used in reviewer 10.0
            // 9 reviewerLifecycleRequiresUserChange
            // 10 reviewerLifecycleErrorMarked
            // 11 reviewerLifecycleErrorShipped
            // 12 reviewerLifecycleDeleted
            if ((lifecycleStatus < (int)reviewerLifeCycleStatus.reviewerLifecyclePredicted) ||
                (lifecycleStatus > (int)reviewerLifeCycleStatus.reviewerLifecycleDeleted) ||
                (lifecycleStatus == (int)reviewerLifeCycleStatus.reviewerLifecycleVerified) ||
                (lifecycleStatus == (int)reviewerLifeCycleStatus.reviewerLifecycleOpen) ||
                (lifecycleStatus == (int)reviewerLifeCycleStatus.reviewerLifecycleInspected))
            {
                // Reached for values outside Predicted through Deleted, or equal to Verified, Open
                // or Inspected. With the numbering above, 4 passes while 0, 5, 8 and 13 land here.
                errorMessage = string.Format(Framework.ReviewerServerResources.UpdateResultInvalidValue, "lifecycleStatus", lifecycleStatus);
                throw new Framework.ReviewerServerException(-1, errorMessage, null);
            }
            else if (string.IsNullOrEmpty(technicianName))
            {
                // An empty technician name is reported with the text 'null' as the offending
                // value.
                errorMessage = string.Format(Framework.ReviewerServerResources.UpdateResultInvalidValue, "technicianName", "null");
                throw new Framework.ReviewerServerException(-1, errorMessage, null);
            }

            // Validation runs before the session lookup, so bad arguments fail without reading the
            // workspace.
            IRevSession revSession = OpenReviewerSession(sessionId);

            if (revSession == null)
            {
                throw new Framework.ReviewerServerException(-1, string.Format(Framework.ReviewerServerResources.UpdateResultInvalidValue, "sessionId", sessionId), null);
            }

            // The session's reviewer table is what performs the status update, so a session
            // without one is rejected.
            IRevTable revTable = revSession.RevTable;
            if (revTable == null)
            {
                throw new Framework.ReviewerServerException(-1, Framework.ReviewerServerResources.UnableToGetSessions, null);
            }

            // This edit scope uses the session's own reviewer-table workspace, not the configured
            // workspace that the write methods use.
            IWorkspace revTableWorkspace = revSession.ReviewerTableWorkspace;

            try
            {
                using (GDBStartStopEditing gdbStartStopEditing = new GDBStartStopEditing(revTableWorkspace, revSession.Version, _revTableIsVersioned, _TimeoutMs, this._logger))
                {
                    try
                    {
                        // whereClause selects the rows to update, and the new status and
                        // technician are applied through the session table. The outcome summary is
                        // returned through updateResults.
                        updateResults = revTable.UpdateStatus((reviewerLifeCycleStatus)lifecycleStatus, whereClause, technicianName, null, false, false);
                    }
                    catch (Exception e)
                    {
                        this._logger.Log(ReviewerLogLevel.Error, $"Exception updating results {e.ToString()}");
                        // As in the write methods, the edit scope is flagged before the exception
                        // propagates out of the using block.
                        gdbStartStopEditing.EditingErrors = true;
                        throw e;
                    }
                }
            }
            catch
            {
                // The bare rethrow passes the original exception on with its stack intact.
                throw;
            }
        }

        public IReviewerSession CreateReviewerSession(ReviewerSessionProperties sessionProperties)
        {
            string version = "";
            // Version resolution applies only to versioned workspaces; for any other workspace the
            // empty version string is passed to NewRevSession.
            if (_workspace is IVersionedWorkspace)
            {
                if (string.IsNullOrEmpty(sessionProperties.VersionName))
                {
                    // When no version is requested, the workspace's default version is used.
                    version = (_workspace as IVersionedWorkspace).DefaultVersion.VersionName;
                }
                else
                {
                    // Names are compared after their last dot, ignoring case: a request for 'qa'
                    // or 'SDE.QA' matches an existing 'OWNER.QA', and the full name 'OWNER.QA' is
                    // then used.
                    string shortName = sessionProperties.VersionName;
                    // Because the test is IndexOf > 0, a name that starts with a dot, such as
                    // '.QA', is compared unchanged.
                    if (shortName.IndexOf(".") > 0)
                    {
                        shortName = shortName.Substring(shortName.LastIndexOf(".") + 1);
                    }

                    IEnumVersionInfo versions = (_workspace as IVersionedWorkspace).Versions;
                    versions.Reset();
                    IVersionInfo versionInfo = versions.Next();

                    while(versionInfo != null)
                    {
                        string shortVerName = versionInfo.VersionName;
                        if(shortVerName.IndexOf(".") > 0)
                        {
                            shortVerName = shortVerName.Substring(shortVerName.LastIndexOf(".") + 1);
                        }

                        if(string.Equals(shortName, shortVerName, StringComparison.OrdinalIgnoreCase))
                        {
                            version = versionInfo.VersionName;
                            // The first matching version in enumeration order wins. Owner prefixes
                            // are ignored, so two owners with the same short name resolve to
                            // whichever comes first.
                            break;
                        }

                        versionInfo = versions.Next();
                    }
                }

                // A versioned workspace with no matching version fails here rather than creating a
                // session on an unknown version.
                if (string.IsNullOrEmpty(version))
                {
                    throw new Framework.ReviewerServerException(-1, string.Format("Invalid version name {0}.", sessionProperties.VersionName), null);
                }
            }

            IRevSession _reviewerSession = null;
            try
            {
                // Creates the session on the resolved version with the caller's user name. Any
                // failure from here to the end of the block is wrapped as 'Error creating Reviewer
                // session'.
                _reviewerSession = this._revCreateSessionManager.NewRevSession(_workspace, version, sessionProperties.UserName, "", null);

                // An empty session name keeps whatever name NewRevSession assigned.
                if (!string.IsNullOrEmpty(sessionProperties.SessionName))
                {
                    _reviewerSession.SessionName = sessionProperties.SessionName;
                }

                // The session's default check types are set to an empty string array.
                _reviewerSession.DefaultCheckTypes = new StrArrayClass();

                // Only false is ever written; when StoreGeometry is true, the session keeps its
                // default CreateGeometryError setting.
                if (!sessionProperties.StoreGeometry)
                {
                    // don't store geometry in error
                    _reviewerSession.CreateGeometryError = sessionProperties.StoreGeometry;
                }

                // Likewise only options other than reviewerDontWriteDuplicates are written, so the
                // session default is kept otherwise.
                if (sessionProperties.DuplicateOption != reviewerWriteDuplicatesOptions.reviewerDontWriteDuplicates)
                {
                    _reviewerSession.WriteDuplicates = sessionProperties.DuplicateOption;
                }
            }
            catch (Exception ex)
            {
                throw new Framework.ReviewerServerException(-1, "Error creating Reviewer session", ex);
            }

            // Returns a plain ReviewerSession built from four values read off the COM session. The
            // created session is not stored in _revLastSession.
            return new ReviewerSession(_reviewerSession.SessionID, _reviewerSession.SessionName, _reviewerSession.UserName, _reviewerSession.Version);
        }

        /// <summary>
        /// Converts the result's nullable integer status to the enum. Null gives Predicted, a value
        /// goes through Enum.ToObject, and if that conversion throws the status becomes 0.
        /// </summary>
        private reviewerLifeCycleStatus GetLifeCycleStatus(IReviewerResult reviewerResult)
        {
            reviewerLifeCycleStatus lifeCycleStatus = reviewerLifeCycleStatus.reviewerLifecyclePredicted;

            if (reviewerResult.LifeCycleStatus.HasValue)
            {
                try
                {
                    // Enum.ToObject does not check that the number is a named member. For example,
                    // 4 becomes Fixed by the numbering listed earlier, and an unnamed number is
                    // carried through as is.
                    lifeCycleStatus = (reviewerLifeCycleStatus)Enum.ToObject(typeof(reviewerLifeCycleStatus), reviewerResult.LifeCycleStatus.Value);
                }
                catch
                {
                    lifeCycleStatus = 0;
                }
            }

            return lifeCycleStatus;
        }

        /// <summary>
        /// Uses a IReviewerResult geometry, spec and resource to create a new IRevResultEnum collection.
        /// </summary>
        /// <param name="resultSpecification">An IRevResultSpecification. Use the RevResultSpecification implemenation provided by Reviewer or implement an IRevResultSpecification object.</param>
        /// <param name="reviewerResource">A IRevResource that references/describes the geometry that was used to create the errors.</param>
        /// <param name="geometry">A Geometry of which errors are made. This is sometimes different from the geometry that was validated on.</param>
        /// <param name="subtype">The subtype text to store with the result, if any</param>
        /// <returns>A new IRevResultEnum collection.</returns>
        private static IRevResultEnum PopulateRevResultCollection(IRevResultSpecification resultSpecification, IRevResource reviewerResource, IGeometry geometry, string subtype)
        {
            // Create a Helper
            IRevResultHelper revResultHelper = new RevResultHelperClass();

            // Create the IRevResult
            IRevResult revResult = new RevResultClass
            {
                RevErrorSpecification = resultSpecification
            };

            // Fill in the required properties for Reviewer features.
            revResultHelper.AddFeatureResultProperties2(revResult, geometry, reviewerResource);

            // Add checker-specific results. Any additional restrictions in the Reviewer table will
            // be subset or subtype records on the table such as SubtypeCode and SubtypeText
            if (!string.IsNullOrEmpty(subtype))
            {
                // GetProperty works as an existence probe: if SubtypeText is absent and the call
                // throws, the empty catch skips RemoveProperty and execution moves on to setting
                // the value.
                try
                {
                    revResult.ResultProperties.GetProperty(ReviewerEngineAPISubtypePropertyName);
                    revResult.ResultProperties.RemoveProperty(ReviewerEngineAPISubtypePropertyName);
                }
                catch
                {
                }

                try
                {
                    // Stores the caller's subtype text. Unlike the probe above, a failure here is
                    // fatal and is reported as an unable-to-set Subtype error.
                    revResult.ResultProperties.SetProperty(ReviewerEngineAPISubtypePropertyName, subtype);
                }
                catch(Exception ex)
                {
                    throw new Framework.ReviewerServerException(-1, string.Format(Framework.ReviewerServerResources.UnableToSetFieldValue, "Subtype"), ex);
                }
            }

            // Create a RevResultEnum of IRevResults.
            IRevResultEnum resultEnum = new RevResultEnumClass();
            // The enumeration holds exactly one result, which is why both write methods treat one
            // written row as success.
            resultEnum.Append(revResult);

            return resultEnum;
        }

        /// <summary>
        /// Builds the caller's message text: each error, then each warning, is appended with a
        /// newline and logged at Error or Warning level. An empty string means the writer reported
        /// nothing.
        /// </summary>
        private string ProcessErrors(IPLTSProcessingErrorCollection writeErrorsToErrorTable)
        {
            string messages = "";

            if (writeErrorsToErrorTable.ErrorCount > 0)
            {
                writeErrorsToErrorTable.Errors.Reset();
                for (string error = writeErrorsToErrorTable.Errors.Next(); error != null; error = writeErrorsToErrorTable.Errors.Next())
                {
                    // The first stop-editing message, matched ignoring case, ends the error loop,
                    // so it and any later errors are neither returned nor logged. Warnings are
                    // still processed.
                    if (error.ToLower().Contains("unable to stop editing") || error.ToLower().Contains("unable to stop edit session"))
                    {
                        break;
                    }
                    // The longer suffix is stripped first: 'Write
                    // failed(FrameworkEngine.PLTSUtils.1):Unable to open solution registry key.'
                    // becomes 'Write failed'. Stripping the shorter suffix first would leave the
                    // '(FrameworkEngine.PLTSUtils.1):' part behind.
                    error = TrimEnd(error, "(FrameworkEngine.PLTSUtils.1):Unable to open solution registry key.");
                    // Removes the same text when it appears without the prefix.
                    error = TrimEnd(error, "Unable to open solution registry key.");
                    messages = messages + error + Environment.NewLine;
                    this._logger.Log(ReviewerLogLevel.Error, error);
                }
            }

            if (writeErrorsToErrorTable.WarningCount > 0)
            {
                writeErrorsToErrorTable.Warnings.Reset();
                for (string warning = writeErrorsToErrorTable.Warnings.Next(); warning != null; warning = writeErrorsToErrorTable.Warnings.Next())
                {
                    messages = messages + warning + Environment.NewLine;
                    this._logger.Log(ReviewerLogLevel.Warning, warning);
                }
            }

            return messages;
        }

        /// <summary>
        /// Removes trimStr once, and only when it ends str: ('abcXY', 'XY') gives 'abc', while
        /// ('XYabc', 'XY') is returned unchanged. The test uses string.EndsWith's default
        /// culture-sensitive comparison.
        /// </summary>
        private static string TrimEnd(string str, string trimStr)
        {
            if (str.EndsWith(trimStr))
            {
                return str.Substring(0, str.Length - trimStr.Length);
            }
            return str;
        }

        private IRevSession OpenReviewerSession(int sessionId)
        {
            // Returns null without searching when the workspace holds no reviewer sessions;
            // callers turn that null into an invalid-session error.
            if (_revSessionManager.WorkspaceContainsSessions(_workspace))
            {
                return OpenReviewerSessionInternal(sessionId, "");
            }
            else
            {
                return null;
            }
        }

        public IRevSession OpenReviewerSession(string sessionName)
        {
            if (_revSessionManager.WorkspaceContainsSessions(_workspace))
            {
                // Name lookups pass -1 as the ID, so only the name test in
                // OpenReviewerSessionInternal can match.
                return OpenReviewerSessionInternal(-1, sessionName);
            }
            else
            {
                return null;
            }
        }

        // REVIEW: SessionID should become a long (and with it the entire chain) currently it is a problem when x64 arithmetic goes to x86. Marshalling issues may occur (possibly even with x32 to x64 ones).
        private IRevSession OpenReviewerSessionInternal(int sessionID = -1, string sessionName = "")
        {
            IRevSession revSession = null;

            // Fast track
            if (_revLastSession != null && sessionID == _revLastSession.SessionID)
            {
                // Reuses the cached session when its ID equals the requested one, skipping the
                // enumeration and the load. Name lookups pass -1 and so normally take the slow
                // path.
                return _revLastSession;
            }

            // Otherwise the session names stored in the workspace are enumerated from the start.
            IRevSessionNameEnum revSessionNameEnum = _revSessionManager.GetRevSessionNames(_workspace);

            revSessionNameEnum.Reset();

            IRevSessionName pRevSessionName = null;
            while ((pRevSessionName=revSessionNameEnum.Next())!=null)
            {
                // The Web API may encounter multiple session matches. Specifically the FMRecorder checks will create multiple sessions all with the same name.
                // Since the Workflow Manager adds a specific ID column to all the check gather results we have a sessionID available to us for filtering.
                // For now we'll treat the first fully descriptive match (correct id and name) as the candidate.
                // - Note: We should make the session naming unique - but we don't. For example in SQL Server.
                if (sessionID > 0 && pRevSessionName.ID == sessionID || (string.Compare(sessionName, pRevSessionName.Name, true) == 0))
                {
                    // A session matches on a positive ID equal to its ID, or on a name equal to
                    // sessionName ignoring case. Because && binds before ||, the ID test and the
                    // name test are alternatives. Only the first match is loaded.
                    revSession = _revSessionManager.LoadRevSession(_workspace, pRevSessionName.ID, null, null);
                    break;
                }
            }

            // Cache last session
            if (revSession != null)
            {
                // Only a successful lookup replaces the cache; a miss keeps the previously cached
                // session.
                _revLastSession = revSession;
            }

            return revSession;
        }

        #region IDisposable

        ~TableWriteHelper()
        {
            // The finalizer passes false, which releases no COM objects and only marks the
            // instance as disposed.
            Dispose(false);
        }

        /// <summary>
        /// Releases all com objects in this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after explicit disposal keeps the finalizer from running
            // later.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases all com objects in this instance.
        /// </summary>
        /// <param name="disposing">If the given value is true, the method was called from the user code, otherwise it was called from the destructor.</param>
        private void Dispose(bool disposing)
        {
            // COM objects are released only on the explicit path, and only the first time it runs.
            if (disposing && !_isDisposed)
            {
                if (_revSessionManager != null)
                {
                    ArcObjectsCOMHelper.ReleaseComObject(ref _revSessionManager);
                }

                if (_revCreateSessionManager != null)
                {
                    ArcObjectsCOMHelper.ReleaseComObject(ref _revCreateSessionManager);
                }

                if (_workspace != null)
                {
                    ArcObjectsCOMHelper.ReleaseComObject(ref _workspace);
                }

                // Release last session
                if (_revLastSession != null)
                {
                    ArcObjectsCOMHelper.ReleaseComObject(ref _revLastSession);
                }

                // The fields are set to null after release, so the released objects cannot be
                // reached again through this instance.
                _revSessionManager = null;
                _revCreateSessionManager = null;
                _workspace = null;
                _revLastSession = null;
            }

            _isDisposed = true;
        }
        #endregion
    }
}
