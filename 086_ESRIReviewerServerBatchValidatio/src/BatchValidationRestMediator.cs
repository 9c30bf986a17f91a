/*
 * Exposes batch validation jobs through an ArcGIS Server REST extension. GetRestResourceTree
 * builds a root resource with ad hoc and scheduled job collections and binds each operation name
 * to a handler. Each handler parses its URL or JSON input, calls the batch validation service
 * module and encodes a JSON reply. Every operation handler first refreshes the request token from
 * the server environment and passes it to the module and to file downloads. The
 * ConfigurationManager must be set before Configure, and Configure must run before any handler
 * that downloads uploads, since both feed the shared FileUploadHelper.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SOESupport;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine.BatchValidation;
using ESRI.ReviewerServer.Framework.Engine.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace ESRI.ReviewerServer.BatchValidation.Server
{
    /// <summary>
    /// Defines a Rest Mediator that manages how the Reviewer Rest SOE should interpret incoming URL commands.
    /// </summary>
    public class BatchValidationRestMediator : IRestMediator<RestResource>
    {
         #region Properties

        /// <summary>
        /// Name of the current object. Is displayed in server manager.
        /// </summary>
        public string Name
        {
            get
            {
                // Used as the name of the root REST resource in GetRestResourceTree and inside the
                // Configure error message.
                return "BatchValidation";
            }
        }

        /// <summary>
        /// Description of the current object. Is displayed in server manager.
        /// </summary>
        public string Description
        {
            get
            {
                return "The Reviewer BatchValidation Rest Mediator";
            }
        }
        
        #region Rest parameters, operations etc

        /// <summary>
        /// Request parameter names. jobId is read from the operation JSON, and f is the output
        /// format key that EditJob strips before it checks for changes.
        /// </summary>
        private const string RestParameter_JobId = "jobId";
        private const string RestParameter_ScheduledJobs =  "scheduledJobs";
        private const string RestParameter_AdhocJobs =      "adhocJobs";
        internal const string RestParameter_BatchValidationSettings =   "batchValidationSettings";
        internal const string RestParameter_Schedule =                  "schedule";
        internal const string RestParameter_JobTitle =                  "batchValidationJobTitle";
        internal const string RestParameter_JobCreatedBy =              "batchValidationJobCreatedBy";
        internal const string RestParameter_Format =                    "f";
        
        /// <summary>
        /// Operation names as they appear in the URL; GetRestResourceTree binds each one to its
        /// handler.
        /// </summary>
        private const string RestOperation_CancelJob = "cancelJob";
        private const string RestOperation_DeleteJob =          "deleteJob";
        private const string RestOperation_DisableJob =         "disableJob";
        private const string RestOperation_EditJob =            "editJob";
        private const string RestOperation_EnableJob =          "enableJob";
        private const string RestOperation_ExecuteJob =         "executeJob";
        private const string RestOperation_GetJobDetails =      "getJobDetails";
        private const string RestOperation_GetJobExecutionDetails =      "getJobExecutionDetails";
        private const string RestOperation_ScheduleNewJob =      "scheduleNewJob";

        /// <summary>
        /// Keys written into JSON replies: name and id for job listings, and adhocJobId or
        /// scheduledJobId for a newly created job.
        /// </summary>
        private const string JsonObject_JobName = "name";
        private const string JsonObject_JobId =  "id";
        private const string JsonObject_AdHocJobId = "adhocJobId";
        private const string JsonObject_ScheduledJobId = "scheduledJobId";

        /// <summary>
        /// Keys of the single boolean written back by the cancel, delete, disable, edit and enable
        /// operations.
        /// </summary>
        private const string JsonJobState_Canceled =  "canceled";
        private const string JsonJobState_Deleted = "deleted";
        private const string JsonJobState_Disabled = "disabled";
        private const string JsonJobState_Edited =  "edited";
        private const string JsonJobState_Enabled = "enabled";

        /// <summary>
        /// Values stored in BatchValidationJob.Type; GetAllJobDetails matches them to pick which ID
        /// list and which array key to use.
        /// </summary>
        private const string JobType_AdHoc =  "adhoc";
        private const string JobType_Scheduled = "scheduled";

        /// <summary>
        /// Every operation declares json as its only accepted output format.
        /// </summary>
        private static readonly string[] RestFormatsAvailable = new string[] { "json" };

        #endregion // Rest parameters, operations etc

        #endregion // Properties

        #region Member attributes
        /// <summary>
        /// Handlers cast this object to IAdhocBatchValidation or IScheduledBatchValidation as
        /// needed, so the injected object must implement both for every route to work.
        /// </summary>
        private readonly IBatchValidationServiceModule _batchValidationServiceModule;
        private readonly ILoggerModule _logger;
        /// <summary>
        /// Both values come from ConfigurationManager. The proxy URL stays null unless its key
        /// exists, and the size limit is passed to every download.
        /// </summary>
        private string _webProxyUrl;
        private int _batchJobUploadMaxSizeInMB;
        /// <summary>
        /// Refreshed at the start of each operation handler by GetAGSSecuredTokenFromInput and
        /// passed along to upload downloads.
        /// </summary>
        private string _agsSecuredToken;
        public string AGSSecuredToken
        {
            get
            {
                return _agsSecuredToken;
            }
            set
            {
                // Keeps the mediator's copy and the service module's copy in step, so both use the
                // token of the current request.
                _agsSecuredToken = value;
                _batchValidationServiceModule.AGSSecuredToken = value;
            }
        }

        public IConfigurationManagerModule ConfigurationManager
        {
            set
            {
                // A null manager is ignored, and any earlier values stay in place.
                if (value != null)
                {
                    // Convert.ToInt32 turns a null string into 0 and throws FormatException for
                    // text that is not a whole number.
                    _batchJobUploadMaxSizeInMB = Convert.ToInt32(value.GetValueFromTable(@"BatchValidation\BatchValidation", "uploadsMaxSizeInMegaBytes"));

                    // The proxy is optional, so its value is read only when the key is present.
                    if (value.GetAllKeys(@"BatchValidation\BatchValidation").Contains("fileUploadWebProxyUrl"))
                    {
                        _webProxyUrl = value.GetValueFromTable(@"BatchValidation\BatchValidation", "fileUploadWebProxyUrl");
                    }

                }
            }
        }


        /// <summary>
        /// Created by Configure or ConfigureForUnitTestingOnly and null until then, so any handler
        /// that downloads an upload needs one of them to have run first.
        /// </summary>
        private FileUploadHelper _fileUploadHelper;

        #endregion // Member attributes

        #region Constructors

        /// <summary>
        /// Stores only the module and the logger. Configuration and file upload setup come later
        /// through ConfigurationManager and Configure.
        /// </summary>
        public BatchValidationRestMediator(IBatchValidationServiceModule batchValidationModule, ILoggerModule loggerModule)
        {
            _batchValidationServiceModule = batchValidationModule;
            _logger = loggerModule;
        }

        #endregion // Constructors

        #region IMediator members

        /// <summary>
        /// Configures the Rest Mediator based on the passed in object name and type.
        /// </summary>
        /// <param name="serverObjectName">The server object name.</param>
        /// <param name="serverObjectType">The server object type.</param>
        public void Configure(string serverObjectName, string serverObjectType, string serverObjectFolderName = null)
        {
            IServerEnvironment3 serverEnvironment;
            try
            {
                // If the server environment cannot be reached, the failure is wrapped in a
                // ReviewerServerException with code -1 that names this mediator.
                serverEnvironment = GetServerEnvironment();
            }
            catch (Exception exception)
            {
                throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.AGSManager_ServerEnvironmentConfigureError, Name), exception);
            }

            // The helper receives the RestURL from the server environment properties, the
            // service's name, type and folder, and the proxy URL. ConfigurationManager therefore
            // has to be set before this call for the proxy to be included.
            string restUrl = serverEnvironment.Properties.GetProperty("RestURL") as string;
            _fileUploadHelper = new FileUploadHelper(restUrl, serverObjectName, serverObjectType, serverObjectFolderName, _webProxyUrl);
        }

        /// <summary>
        /// Configures the Rest Mediator for UnitTestingOnly
        /// </summary>
        internal void ConfigureForUnitTestingOnly(string restUrl, string serverObjectName, string serverObjectType, string serverObjectFolderName = null)
        {
            // Skips the server environment lookup; the caller supplies the REST URL directly.
            _fileUploadHelper = new FileUploadHelper(restUrl, serverObjectName, serverObjectType, _webProxyUrl, serverObjectFolderName, isRunningFromUnitTest: true);
        }
        
        /// <summary>
        /// Looks up the server environment through the COM environment manager, using a fixed UID.
        /// Only Configure calls this, and Configure wraps any failure.
        /// </summary>
        private static IServerEnvironment3 GetServerEnvironment()
        {
            var envManager = (IEnvironmentManager)Activator.CreateInstance(Type.GetTypeFromProgID("esriSystem.EnvironmentManager"));
            var environmentUid = new UID
            {
                Value = @"{32d4c328-e473-4615-922c-63c108f55e60}:0"
            };

            var environment = (IServerEnvironment3)envManager.GetEnvironment(environmentUid);
            return environment;
        }

        #endregion

        #region IRestSOEMediator members

        /// <summary>
        /// Defines the Rest End Points for the Rest Back Channel.
        /// </summary>
        public RestResource GetRestResourceTree()
        {
            //BatchValidation Server SOE config
            var unknownRes = new RestResource(Name, false, RootResourceHandler);

            //creating scheduled/ad hoc Job sub resources
            var scheduledJobsRes = new RestResource(RestParameter_ScheduledJobs, true, ScheduledJobsCollectionResourceHandler);
            // Both job resources are marked as collections, so a request can address a single item
            // by ID. Their handlers read that ID from the bound variables.
            var adhocJobsRes = new RestResource(RestParameter_AdhocJobs, true, AdhocJobsCollectionResourceHandler);

            //creating Root operations
            var executeJob = new RestOperation(RestOperation_ExecuteJob, new[] { RestParameter_BatchValidationSettings, RestParameter_JobTitle, RestParameter_JobCreatedBy }, RestFormatsAvailable, ExecuteJobOperationHandler);
            // Each operation lists the parameter names it accepts and is routed to its handler.
            // Enable, disable and delete take no named parameters because they act on the
            // collection item named in the URL.
            var scheduleNewJob = new RestOperation(RestOperation_ScheduleNewJob, new[] { RestParameter_BatchValidationSettings, RestParameter_Schedule, RestParameter_JobTitle, RestParameter_JobCreatedBy }, RestFormatsAvailable, ScheduleNewJobOperationHandler);
            var editJob = new RestOperation(RestOperation_EditJob, new[] { RestParameter_BatchValidationSettings, RestParameter_Schedule, RestParameter_JobTitle }, RestFormatsAvailable, EditJobOperationHandler);
            var enableJob = new RestOperation(RestOperation_EnableJob, new string[] { }, RestFormatsAvailable, EnableJobOperationHandler);
            var disableJob = new RestOperation(RestOperation_DisableJob, new string[] { }, RestFormatsAvailable, DisableJobOperationHandler);
            var deleteJob = new RestOperation(RestOperation_DeleteJob, new string[] { }, RestFormatsAvailable, DeleteJobOperationHandler);
            var GetJobExecutionDetails = new RestOperation(RestOperation_GetJobExecutionDetails, new[] { RestParameter_JobId }, RestFormatsAvailable, GetJobExecutionDetailsOperationHandler);
            var getJobDetails = new RestOperation(RestOperation_GetJobDetails, new[] { RestParameter_JobId }, RestFormatsAvailable, GetJobDetailsOperationHandler);
            var cancelJob = new RestOperation(RestOperation_CancelJob, new[] { RestParameter_JobId }, RestFormatsAvailable, CancelJobOperationHandler);
            
            //assigning operations to resources
            unknownRes.operations.Add(executeJob);
            // Root operations find a job by the jobId in the request body. The scheduledJobs
            // operations below act on the job named in the URL, and adhocJobs gets no operations
            // at all.
            unknownRes.operations.Add(scheduleNewJob);
            unknownRes.operations.Add(GetJobExecutionDetails);
            unknownRes.operations.Add(getJobDetails);
            unknownRes.operations.Add(cancelJob);
            
            scheduledJobsRes.operations.Add(editJob);
            scheduledJobsRes.operations.Add(enableJob);
            scheduledJobsRes.operations.Add(disableJob);
            scheduledJobsRes.operations.Add(deleteJob);

            //assigning sub resources to parent resources
            unknownRes.resources.Add(scheduledJobsRes);
            unknownRes.resources.Add(adhocJobsRes);

            return unknownRes;
        }
        
        #region Resource handlers

        /// <summary>
        /// Handles GetAllJobs requests.
        /// </summary>
        internal byte[] RootResourceHandler(NameValueCollection boundvariables, string outputformat, string requestproperties, out string responseproperties)
        {
            _logger.Log(ReviewerLogLevel.Always, "In: RootResourceHandler");
            responseproperties = null;
            // Lists the IDs of every scheduled and ad hoc job without loading each job. A null ID
            // collection gives an empty array rather than a missing key.
            List<string> scheduledJobs = ((IScheduledBatchValidation)_batchValidationServiceModule).ScheduledJobIds == null ? null : ((IScheduledBatchValidation)_batchValidationServiceModule).ScheduledJobIds.Select(guid => guid.ToString()).ToList();
            List<string> adhocJobs = ((IAdhocBatchValidation)_batchValidationServiceModule).AdhocJobIds == null ? null : ((IAdhocBatchValidation)_batchValidationServiceModule).AdhocJobIds.Select(guid => guid.ToString()).ToList();

            // Both arrays are sized up front and filled in order, one entry per ID.
            JsonObject[] jobsSchedArr = new JsonObject[scheduledJobs == null ? 0 : scheduledJobs.Count()];
            JsonObject[] jobsAdhocArr = new JsonObject[adhocJobs == null ? 0 : adhocJobs.Count()];

            if (scheduledJobs != null)
            {
                int i = 0;
                foreach (string currentScheduledJob in scheduledJobs)
                {
                    var rCurrentJob = new JsonObject();
                    // The GUID string serves as both the name and the id in this listing, for
                    // example {"name":"<id>","id":"<id>"}.
                    rCurrentJob.AddString(JsonObject_JobName, currentScheduledJob);
                    rCurrentJob.AddString(JsonObject_JobId, currentScheduledJob);

                    jobsSchedArr[i] = rCurrentJob;
                    ++i;
                }
            }

            if (adhocJobs != null)
            {
                int i = 0;
                foreach (string currentAdhocJob in adhocJobs)
                {
                    var rCurrentJob = new JsonObject();
                    rCurrentJob.AddString(JsonObject_JobName, currentAdhocJob);
                    rCurrentJob.AddString(JsonObject_JobId, currentAdhocJob);

                    jobsAdhocArr[i] = rCurrentJob;
                    ++i;
                }
            }
            var json = new JsonObject();
            json.AddArray(RestParameter_ScheduledJobs, jobsSchedArr);
            json.AddArray(RestParameter_AdhocJobs, jobsAdhocArr);

            // The reply always carries both the scheduledJobs and the adhocJobs keys.
            return json.EncodeJsonToByteArray(outputformat);
        }

        /// <summary>
        /// Handles Scheduled Jobs collection level requests.
        /// </summary>
        private byte[] ScheduledJobsCollectionResourceHandler(NameValueCollection boundvariables, string outputformat, string requestproperties, out string responseproperties)
        {
            _logger.Log(ReviewerLogLevel.Always, "In: ScheduledJobsCollectionResourceHandler");
            responseproperties = null;
            // This value is absent when the request targets the collection itself, and then the
            // full list is returned. A value that is not a GUID makes the Guid constructor throw.
            var schedId = boundvariables["scheduledJobsID"];
            JsonObject jsobjRes = null;
            if (schedId == null)
            {
                jsobjRes = GetAllJobDetails(JobType_Scheduled);
            }
            else
            {
                // An unknown job comes back as a JSON error object, not as an exception.
                jsobjRes = GetJobDetails(new Guid(schedId));
            }
            _logger.Log(ReviewerLogLevel.Always, "Out: ScheduledJobsCollectionResourceHandler");
            return jsobjRes.EncodeJsonToByteArray(outputformat);
        }

        /// <summary>
        /// Handles Adhoc Jobs collection level requests.
        /// </summary>
        private byte[] AdhocJobsCollectionResourceHandler(NameValueCollection boundvariables, string outputformat, string requestproperties, out string responseproperties)
        {
            _logger.Log(ReviewerLogLevel.Always, "In: AdhocJobsCollectionResourceHandler");
            responseproperties = null;
            // Follows the same rule as the scheduled collection: no ID returns the full ad hoc
            // list, and an ID returns that one job's details.
            var adhocId = boundvariables["adhocJobsID"];
            JsonObject jsobjRes = null;
            if (adhocId == null)
            {
                jsobjRes = GetAllJobDetails(JobType_AdHoc);
            }
            else
            {
                jsobjRes = GetJobDetails(new Guid(adhocId));
            }
            _logger.Log(ReviewerLogLevel.Always, "Out: AdhocJobsCollectionResourceHandler");
            return jsobjRes.EncodeJsonToByteArray(outputformat);
        }

        #endregion // Resource handlers
        #endregion // IRestOSOMediator members

        #region Operation handlers

        /// <summary>
        /// Handles Execute new Job operation.
        /// </summary>
        internal byte[] ExecuteJobOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;

            // This must come before the settings are parsed, because reading the settings
            // downloads the uploaded file using this token.
            GetAGSSecuredTokenFromInput();

            // Throws ArgumentException when the settings or their upload item ID are missing or
            // the download fails, so no job is started.
            var bvSettings = GetBatchValidationSettingsFromJsonOperationInput(operationinput);
            string jobCreatedBy = GetJobCreatedByFromJsonOperationInput(operationinput);
            string jobTitle = GetJobTitleFromJsonOperationInput(operationinput);

            var newJob = new BatchValidationJob
                             {
                                 Settings = bvSettings, 
                                 Type = JobType_AdHoc, 
                                 CreatedBy = jobCreatedBy, 
                                 Title = jobTitle,
                             };

            // newJob.Id is read after ExecuteJob returns true. A false result turns into an error
            // object with code -1 instead.
            return (((IAdhocBatchValidation)_batchValidationServiceModule).ExecuteJob(newJob) ?
                        EngineUtilities.CreateJsonStringObject(JsonObject_AdHocJobId, newJob.Id.ToString()) :
                        EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.UnexpectedErrorExecutingJob)).EncodeJsonToByteArray(outputformat);
        }

        /// <summary>
        /// Handles Cancel Job operation.
        /// </summary>
        internal byte[] CancelJobOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;

            GetAGSSecuredTokenFromInput();

            // Unlike enable, disable and delete, cancel is a root operation, so it takes the job
            // ID from the jobId field of the operation input.
            var jobId = GetGuidFromJsonOperationInput(operationinput);

            var cancelResult = _batchValidationServiceModule.CancelJobExecution(jobId);

            // Replies {"canceled": true|false} with the module's result.
            return EngineUtilities.CreateJsonBooleanObject(JsonJobState_Canceled, cancelResult).EncodeJsonToByteArray(outputformat);
        }

        /// <summary>
        /// Handles Enable Job (Resume Schedule) operation.
        /// </summary>
        internal byte[] EnableJobOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;

            GetAGSSecuredTokenFromInput();

            // The schedule ID is taken from the URL bound variables by position.
            var scheduleId = GetGuidFromJsonOperationInput(boundvariables);
            
            ((IScheduledBatchValidation)_batchValidationServiceModule).ResumeJobSchedule(scheduleId);

            // Always reports true once ResumeJobSchedule returns; any failure shows up only as an
            // exception.
            return EngineUtilities.CreateJsonBooleanObject(JsonJobState_Enabled, true).EncodeJsonToByteArray(outputformat);
        }

        /// <summary>
        /// Handles Disable Job (Pause Schedule) operation.
        /// </summary>
        internal byte[] DisableJobOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;

            GetAGSSecuredTokenFromInput();

            var scheduleId = GetGuidFromJsonOperationInput(boundvariables);
           
            ((IScheduledBatchValidation)_batchValidationServiceModule).PauseJobSchedule(scheduleId);

            // Always reports true once PauseJobSchedule returns; any failure shows up only as an
            // exception.
            return EngineUtilities.CreateJsonBooleanObject(JsonJobState_Disabled, true).EncodeJsonToByteArray(outputformat);
        }

        /// <summary>
        /// Handles Delete Job operation.
        /// </summary>
        internal byte[] DeleteJobOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;

            GetAGSSecuredTokenFromInput();

            var jobId = GetGuidFromJsonOperationInput(boundvariables);
            
            // The module's boolean result is passed through as the deleted value.
            var deleteResult = ((IScheduledBatchValidation)_batchValidationServiceModule).DeleteScheduledJob(jobId);

            return EngineUtilities.CreateJsonBooleanObject(JsonJobState_Deleted, deleteResult).EncodeJsonToByteArray(outputformat);
        }
        
        /// <summary>
        /// Handles EditJob operation.
        /// </summary>
        internal byte[] EditJobOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;

            GetAGSSecuredTokenFromInput();

            // The ID is read from the URL before the body is checked, so a bad ID fails first.
            var scheduledJobId = GetGuidFromJsonOperationInput(boundvariables);

            // A body holding nothing but the f format key counts as empty and returns a
            // MissingParameters error.
            if (operationinput == null || operationinput.Count == 0 || (operationinput.Exists(RestParameter_Format) && (operationinput.Count == 1)))
            {
                return EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.MissingParameters).EncodeJsonToByteArray(outputformat);
            }

            if (operationinput.Exists(RestParameter_Format))
            {
                // Removing f leaves only edit fields in the input for the checks below.
                operationinput.Delete(RestParameter_Format);
            }

            // The stored job is the base, and settings and schedule updates are merged onto its
            // current values.
            var scheduledJob = _batchValidationServiceModule.GetJobInfo(scheduledJobId);

            //flags to help identify the type of update
            bool settingsAndScheduleRequested = true;
            bool noSettingsandScheduleRequested = true;
            bool settingsOrScheduleNotRequested = false;

            //values conforming to request
            BatchValidationSettings newSettings = null;
            BatchValidationSchedule newSchedule = null;
            
            JsonObject settingsJsonObj;
            operationinput.TryGetJsonObject(RestParameter_BatchValidationSettings, out settingsJsonObj);
            if (settingsJsonObj != null)
            {
                // UpdateWithJsonObject reports through its out flag whether the merge changed
                // anything. newSettings is kept even when nothing changed.
                newSettings = scheduledJob.Settings.UpdateWithJsonObject(settingsJsonObj, out settingsOrScheduleNotRequested);

                string batchJobFileUploadItemId = settingsJsonObj.GetBatchJobItemId();
                if (!string.IsNullOrEmpty(batchJobFileUploadItemId))
                {
                    // A new upload item id always counts as a settings change, even if no other
                    // settings field changed. The downloaded file is written into the merged
                    // settings.
                    settingsOrScheduleNotRequested = true;
                    StoreBatchJobFileContentInSettings(batchJobFileUploadItemId, newSettings);
                }

                if (settingsOrScheduleNotRequested)
                {
                    noSettingsandScheduleRequested = false;
                    // Each consumed key is removed from the input once it has been handled.
                    operationinput.Delete(RestParameter_BatchValidationSettings);
                }
            }

            JsonObject scheduleJsonObj;
            operationinput.TryGetJsonObject(RestParameter_Schedule, out scheduleJsonObj);
            if (scheduleJsonObj != null)
            {
                BatchValidationSchedule currentSchedule = scheduledJob.Schedule;
                // The schedule step overwrites the out flag left by the settings step. That
                // earlier result is already recorded in noSettingsandScheduleRequested, so nothing
                // is lost.
                newSchedule = scheduledJob.Schedule.UpdateWithJsonObject(scheduleJsonObj, out settingsOrScheduleNotRequested);

                if (settingsOrScheduleNotRequested)
                {
                    settingsAndScheduleRequested = false;
                    noSettingsandScheduleRequested = false;
                    operationinput.Delete(RestParameter_Schedule);
                }
            }

            // A non-empty title is written straight onto the fetched job, so it takes effect only
            // through EditScheduledJob in the combined branch.
            string jobTitle = GetJobTitleFromJsonOperationInput(operationinput);
            if (!string.IsNullOrEmpty(jobTitle))
            {
                noSettingsandScheduleRequested = false;
                settingsAndScheduleRequested = false;
                scheduledJob.Title = jobTitle;
                operationinput.Delete(RestParameter_JobTitle);
            }

            bool isEditSuccessful = false;
            // This is true unless both flags are still set, that is, unless some field changed.
            if (!noSettingsandScheduleRequested || !settingsAndScheduleRequested)
            {
                if (settingsAndScheduleRequested) //settings only
                {
                    // Reached only when the settings changed and neither the schedule nor the
                    // title did.
                    isEditSuccessful = ((IScheduledBatchValidation)_batchValidationServiceModule).EditScheduledJobSettings(scheduledJobId, newSettings);
                }
                else if (noSettingsandScheduleRequested) //schedule only
                {
                    isEditSuccessful = ((IScheduledBatchValidation)_batchValidationServiceModule).EditScheduledJobSchedule(scheduledJobId, newSchedule);
                }
                else
                {
                    // The schedule is saved first, then the whole job. If the schedule edit fails,
                    // the job edit is skipped and false is returned. The job passed on carries the
                    // merged settings and any new title.
                    isEditSuccessful = true;
					// newSchedule is non-null whenever a schedule object was sent, even if no
					// change was reported, so it is resubmitted here.
					if (newSchedule!=null)
					{
						isEditSuccessful = ((IScheduledBatchValidation)_batchValidationServiceModule).EditScheduledJobSchedule(scheduledJobId, newSchedule);
					}
                    if (isEditSuccessful)
                    {
						if (newSettings!=null)
						{
							scheduledJob.Settings=newSettings;
						}
						isEditSuccessful = ((IScheduledBatchValidation)_batchValidationServiceModule).EditScheduledJob(scheduledJobId, scheduledJob);
                    }
                }
            }

            // Replies {"edited": true|false}.
            return EngineUtilities.CreateJsonBooleanObject(JsonJobState_Edited, isEditSuccessful).EncodeJsonToByteArray(outputformat);
        }

        /// <summary>
        /// Handles Schedule New Job operation.
        /// </summary>
        internal byte[] ScheduleNewJobOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;

            GetAGSSecuredTokenFromInput();

            // The schedule is optional here; without it the job is created with a null Schedule.
            BatchValidationSchedule newSchedule = null;
            JsonObject scheduleJobJsonObj;
            if (operationinput.TryGetJsonObject(RestParameter_Schedule, out scheduleJobJsonObj))
            {
                newSchedule = scheduleJobJsonObj.ToBatchValidationSchedule();
            }

            // Settings are required and, as in ExecuteJob, parsing them downloads the uploaded
            // batch job file.
            var bvSettings = GetBatchValidationSettingsFromJsonOperationInput(operationinput);
            string jobCreatedBy = GetJobCreatedByFromJsonOperationInput(operationinput);
            string jobTitle = GetJobTitleFromJsonOperationInput(operationinput);

            var newJob = new BatchValidationJob
                             {
                                 Settings = bvSettings, 
                                 Schedule = newSchedule, 
                                 Type = JobType_Scheduled, 
                                 CreatedBy = jobCreatedBy, 
                                 Title = jobTitle,
                             };

            // On success the reply carries the new job's ID under scheduledJobId; otherwise it is
            // an error object with code -1.
            return (((IScheduledBatchValidation)_batchValidationServiceModule).ScheduleNewJob(newJob)) ?
                        EngineUtilities.CreateJsonStringObject(JsonObject_ScheduledJobId, newJob.Id.ToString()).EncodeJsonToByteArray(outputformat) :
                        EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.UnexpectedErrorScheduling).EncodeJsonToByteArray(outputformat);
        }

        /// <summary>
        /// Handles GetJobDetailsOperation
        /// </summary>
        internal byte[] GetJobDetailsOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;

            GetAGSSecuredTokenFromInput();

            // The job ID comes from the jobId field of the operation input, not from the URL.
            var jobGuid = GetGuidFromJsonOperationInput(operationinput);

            return GetJobDetails(jobGuid).EncodeJsonToByteArray(outputformat);

        }

        /// <summary>
        /// Returns the execution status of the job named by jobId, or an Execution_NotStarted error
        /// object with code -1 when the module has no status for it.
        /// </summary>
        internal byte[] GetJobExecutionDetailsOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;
            GetAGSSecuredTokenFromInput();
            Guid guid = GetGuidFromJsonOperationInput(operationinput);
            var execution = _batchValidationServiceModule.GetExecutionStatus(guid);
            JsonObject returnObject;

            if (execution != null)
            {
                returnObject = execution.ToJsonObject();
            }
            else
            {
                returnObject = EngineUtilities.CreateJsonErrorObject(-1, string.Format(ReviewerServerResources.Execution_NotStarted, guid));
            }

            return returnObject.EncodeJsonToByteArray(outputformat);
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Gets details of a job.
        /// </summary>
        private JsonObject GetJobDetails(Guid guid)
        {
            // Shared by the getJobDetails operation and both collection handlers. An unknown ID
            // yields an error object with code -1 rather than an exception. The blanking below
            // changes the object that GetJobInfo returned.
            var batchJob = _batchValidationServiceModule.GetJobInfo(guid);
            JsonObject returnObject;

            if (batchJob != null)
            {
                //removing the batch job file content before serializing it to be part of the response;
                //setting to empty string instead of doing a delete in case we need to return the content in the future
                batchJob.Settings.BatchJobFileContents = string.Empty;
                returnObject = batchJob.ToJsonObject();
            }
            else
            {
                returnObject = EngineUtilities.CreateJsonErrorObject(-1, string.Format(ReviewerServerResources.Job_NotFound, guid));
            }

            return returnObject;
        }

        /// <summary>
        /// Gets all Jobs of a type.
        /// </summary>
        private JsonObject GetAllJobDetails(string jobType)
        {
            _logger.Log(ReviewerLogLevel.Always, "In: GetAllJobDetails");
            IEnumerable<string> jobs = null;

            // Only the scheduled and adhoc values are matched; callers pass one of the JobType
            // constants.
            if (jobType == JobType_Scheduled)
            {
                jobs = ((IScheduledBatchValidation)_batchValidationServiceModule).ScheduledJobIds.Select(guid => guid.ToString()).ToList();
            }
            else if (jobType == JobType_AdHoc)
            {
                jobs = ((IAdhocBatchValidation)_batchValidationServiceModule).AdhocJobIds.Select(guid => guid.ToString()).ToList();
            }

            // The array is sized by the number of IDs and filled from the front, one entry for
            // each ID that GetJobInfo resolves.
            JsonObject[] jobsArr = new JsonObject[jobs.Count()];

            int i = 0;

            foreach (string currentJob in jobs)
            {
                var batchJob = _batchValidationServiceModule.GetJobInfo(new Guid(currentJob));
                //removing the batch job file content before serializing it to be part of the response;
                //setting to string.Empty instead of doing a delete in case we need to return the content in the future
                if (batchJob != null)
                {
                    batchJob.Settings.BatchJobFileContents = string.Empty;
                    jobsArr[i] = batchJob.ToJsonObject();
                    i++;
                }
            }
            var json = new JsonObject();

            // The array key matches the job type, so this reply carries either scheduledJobs or
            // adhocJobs, never both.
            if (jobType == JobType_Scheduled)
            {
                json.AddArray(RestParameter_ScheduledJobs, jobsArr);
            }
            else if (jobType == JobType_AdHoc)
            {
                json.AddArray(RestParameter_AdhocJobs, jobsArr);
            }
            return json;
        }
        #endregion  

        #region JSON input parse helpers

        private static Guid GetGuidFromJsonOperationInput(NameValueCollection boundvariables)
        {
            var guidAsString = boundvariables[0]; // in this case, jobId is the 0-th element

            // A null value becomes an empty string so that it fails in the Guid parse. Any parse
            // failure is then reported as an ArgumentException tagged with the jobId parameter
            // name.
            guidAsString = guidAsString ?? String.Empty;

            try
            {
                return new Guid(guidAsString);
            }
            catch (Exception exception)
            {
                throw new ArgumentException(ReviewerServerResources.InvalidJobId + exception.Message, RestParameter_JobId);
            }

        }

        private BatchValidationSettings GetBatchValidationSettingsFromJsonOperationInput(JsonObject operationinput)
        {
            JsonObject settingsJsonObj;
            BatchValidationSettings bvSettings = null;
            // Missing or null settings fail at once. Settings without an upload item ID fail as
            // well, so every new job must carry an uploaded batch job file.
            if (!operationinput.TryGetJsonObject(RestParameter_BatchValidationSettings, out settingsJsonObj) || settingsJsonObj == null)
            {
                throw new ArgumentException(ReviewerServerResources.ErrorParsingParameter + RestParameter_BatchValidationSettings);
            }

            string batchJobFileUploadItemId;
            bvSettings = settingsJsonObj.ToBatchValidationSettings(out batchJobFileUploadItemId);
            if (string.IsNullOrEmpty(batchJobFileUploadItemId))
            {
                throw new ArgumentException(ReviewerServerResources.ErrorParsingParameter + "batchJobFileItemId");
            }

            // An ArgumentException from the download is passed on unchanged. Any other failure is
            // wrapped as an ArgumentException naming batchJobFileItemId, so callers see a single
            // exception type.
            try
            {
                StoreBatchJobFileContentInSettings(batchJobFileUploadItemId, bvSettings);
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new ArgumentException(ReviewerServerResources.ErrorParsingParameter + "batchJobFileItemId " + exception.Message, exception);
            }
            return bvSettings;
        }


        private void StoreBatchJobFileContentInSettings(string batchJobFileUploadItemId, BatchValidationSettings batchValidationSettings)
        {
            string fileName;
            // Uses the current request's token and the configured size limit. The returned bytes
            // are stored as Base64 along with the file name the helper reports, replacing any
            // earlier contents in the settings object.
            byte[] batchJobZippedContents = _fileUploadHelper.DownloadBatchJobAndCompress(batchJobFileUploadItemId, out fileName, _batchJobUploadMaxSizeInMB, _agsSecuredToken);
            batchValidationSettings.BatchJobFileContents = Convert.ToBase64String(batchJobZippedContents);
            batchValidationSettings.BatchJobFileName = fileName;
        }

        #region JsonReadWrite
        private static Guid GetGuidFromJsonOperationInput(JsonObject operationinput)
        {
            string guidAsString;
            // TryGetString leaves the string null when jobId is absent, so it is parsed as empty
            // below and fails.
            operationinput.TryGetString(RestParameter_JobId, out guidAsString);

            guidAsString = guidAsString ?? String.Empty;

            try
            {
                return new Guid(guidAsString);
            }
            catch (Exception exception)
            {
                throw new ArgumentException(ReviewerServerResources.InvalidJobId + RestParameter_JobId + ' ' + exception.Message);
            }
        }

        private static string GetJobCreatedByFromJsonOperationInput(JsonObject operationinput)
        {
            object jobCreatedBy;
            // A missing or null value yields an empty string. Any other value is converted with
            // ToString, so a number sent as the creator becomes its text.
            if (!operationinput.TryGetObject(RestParameter_JobCreatedBy, out jobCreatedBy))
            {
                jobCreatedBy = null;
            }

            return jobCreatedBy == null ? string.Empty : jobCreatedBy.ToString();
        }

        private static string GetJobTitleFromJsonOperationInput(JsonObject operationinput)
        {
            object jobCreatedBy;
            // Same rule as for the creator: a missing or null value gives an empty string, which
            // EditJob treats as no title change.
            if (!operationinput.TryGetObject(RestParameter_JobTitle, out jobCreatedBy))
            {
                jobCreatedBy = null;
            }

            return jobCreatedBy == null ? string.Empty : jobCreatedBy.ToString();
        }

        #endregion

        private void GetAGSSecuredTokenFromInput()
        {
            UID envUid = new UID();
            envUid.Value = "{32D4C328-E473-4615-922C-63C108F55E60}";
            string agsToken = null;

            // Under unit tests the server environment is not queried, and the token is cleared.
            if (!_batchValidationServiceModule.IsRunningFromUnitTest)
            {
                IEnvironmentManager envMgr = (IEnvironmentManager)Activator.CreateInstance(Type.GetTypeFromProgID("esriSystem.EnvironmentManager"));
                IServerEnvironment3 serverEnv = (IServerEnvironment3)envMgr.GetEnvironment(envUid);
                IPropertySet properties = serverEnv.Properties;
                try
                {
                    // The request properties are JSON text, and the token is taken from its token
                    // field. Any failure while parsing leaves the token null.
                    new JsonObject((Convert.ToString(properties.GetProperty("requestproperties")))).TryGetString("token", out agsToken);
                }
                catch (Exception)
                {
                    // request properties may not hold a token
                }
            }
            // Assigned on every call, so a request without a token clears the previous request's
            // token in both the mediator and the service module.
            AGSSecuredToken = agsToken;
        }

        #endregion
    }

}
