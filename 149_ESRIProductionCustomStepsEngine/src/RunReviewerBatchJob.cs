/*
 * Runs a Reviewer batch job file (.rbj) as a workflow custom step and writes its results into a
 * Reviewer session. Do_Execute drives the run: it reads step arguments by the names in
 * m_expectedArgs, opens the data and Reviewer workspaces, checks schema and batch job versions,
 * builds AOI or changed-feature filters, resolves a session ID, runs the checks through
 * RunBatchJob and stores results with WriteErrors. ValidateArguments applies the same argument
 * rules before a run, and InvokeEditor collects them through a form. The job, step, platform and
 * linker-table fields set early in Do_Execute, plus m_RevWSVersionName set by
 * GetReviewerWorkspace, are read by later helpers, so call order matters.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.JTX;
using ESRI.ArcGIS.JTX.CommonUtilities;
using ESRI.Production.CustomSteps.Engine;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using System.Collections;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.PLTS.Framework.COM;
using Path = System.IO.Path;
namespace ESRI.Production.CustomSteps.Engine
{

    /// <summary>
    /// Registered for COM under this ProgId and fixed Guid; ClassInterfaceType.None means no class
    /// interface is generated, so COM callers reach the step only through the interfaces it
    /// implements. Changing the Guid makes it a different COM class to anything already registered.
    /// </summary>
    [ProgId("ProductionMappingSteps.RunReviewerBatchJob"), ClassInterface(ClassInterfaceType.None), Guid("A703BE30-51A3-48AB-9E4F-D0AFF04C199C")]
    public class RunReviewerBatchJob : BaseCustomStep
    {
        /// <summary>
        /// Keys for the step arguments. The shown code never uses the numeric values; every lookup
        /// goes through m_expectedArgs[Args.X] to get the argument name, which
        /// StepUtilities.GetArgument then searches for in argv.
        /// </summary>
        public enum Args
        {
            BatchJobPath = 0,
            /// <summary>
            /// SameAsJobDW, BatchJobInWMXDW and BatchJobDataInPersonalFile are alternative data
            /// workspace sources. GetBatchJobDataWorkspace tests WMX or same-as-job first and the
            /// personal file only when neither is present; SameAsJobDW overwrites any WMX name with
            /// the job's active database name.
            /// </summary>
            SameAsJobDW = 1,
            BatchJobInWMXDW = 2,
            BatchJobDataInPersonalFile = 3,           
            /// <summary>
            /// Version to open in a WMX data workspace; required by both WMX-based choices and
            /// ignored for a personal or file geodatabase path.
            /// </summary>
            BatchJobDataVersion = 4,
            /// <summary>
            /// Do_Execute acts only on the exact, case-sensitive values AOI and FullDB;
            /// ValidateArguments checks only that some non-empty value is given, so any other text
            /// runs with an empty filter set.
            /// </summary>
            AreaValidation = 5,
            /// <summary>
            /// Only the presence flag GetArgument returns is used; the argument's text is read into
            /// a variable but never examined.
            /// </summary>
            ChangedFeaturesOnly = 6,
            /// <summary>
            /// May contain a bracketed token; GetReviewerSessionID passes any name containing "["
            /// through SimplifyTokenString, which substitutes a session ID found for the job.
            /// </summary>
            RevSessionName = 7,
            /// <summary>
            /// The three Rev* source arguments mirror the data workspace ones: same-as-job or WMX
            /// first, then personal file, with same-as-job replacing the WMX name.
            /// </summary>
            RevIsSameAsJobDW = 8,
            RevInWMXDW = 9,
            RevInPersonalFile = 10,
            /// <summary>
            /// Becomes m_RevWSVersionName when the Reviewer workspace comes from a WMX data
            /// workspace; it is then used to load the session and to filter session lookups.
            /// </summary>
            RevWSVersion = 11,
            /// <summary>
            /// When present, a data workspace must be resolved or the step fails. When absent, a
            /// null data workspace is allowed and UpdateBatchJobResources is skipped, so the batch
            /// job runs against the resources it was opened with.
            /// </summary>
            OverrideBatchDataWS = 12						
        }

        /// <summary>
        /// Maps each Args member to the argument name searched for in argv. Filled once in the
        /// constructor and also handed to the editor form in InvokeEditor, so names here must match
        /// what that form writes.
        /// </summary>
        private Dictionary<Args, string> m_expectedArgs;

        /// <summary>
        /// Set at the start of Do_Execute and passed to every AddMessage call so messages land on
        /// the right step.
        /// </summary>
        private int m_intStepID;
        /// <summary>
        /// Decides whether helpers may show modal dialogs: only jtxStepLocalComputer shows session
        /// pickers and error dialogs; other platforms pick a session automatically or only log.
        /// </summary>
        private jtxStepTypePlatform m_ePlatform;

        /// <summary>
        /// The job being run, fetched in Do_Execute; every helper that logs a message or reads the
        /// AOI or active database uses it, so it must be set before any of them run.
        /// </summary>
        private IJTXJob2 m_ipJTXJob;
        /// <summary>
        /// Session linker table from RevJobLink; Do_Execute fails before any helper runs if it is
        /// null, and SimplifyTokenString and GetReviewerSessionID query it by JOB_ID.
        /// </summary>
        private ITable m_ipSessionLinkerTable;
        /// <summary>
        /// Starts empty and is assigned only in GetReviewerWorkspace; an empty value makes
        /// LoadRevSession and the session lookups use no version name.
        /// </summary>
        private string m_RevWSVersionName = "";
        #region ComRegister Methods
        /// <summary>
        /// Called during COM registration to mark the class as implementing a component category,
        /// which is how the hosting application discovers custom steps.
        /// </summary>
        [ComRegisterFunction()]
        private static void Reg(string regKey)
        {

            // regKey arrives as a full path starting with "HKEY_CLASSES_ROOT\", which is 18
            // characters; removing them leaves a path relative to Registry.ClassesRoot, e.g.
            // "HKEY_CLASSES_ROOT\CLSID\{...}" becomes "CLSID\{...}".
            string strSubKeyName = regKey.Remove(0, 18) + "\\\\Implemented Categories\\\\";

            Microsoft.Win32.RegistryKey key = Registry.ClassesRoot.OpenSubKey(strSubKeyName, true);

            // If the key cannot be opened the category is silently not added; registration itself
            // still succeeds.
            if (key != null)
            {
                key.CreateSubKey("{55B90903-2384-481e-98A4-E787431E4A49}");
            }
        }

        /// <summary>
        /// Reverses Reg by removing the same category subkey, using the same 18-character prefix
        /// strip.
        /// </summary>
        [ComUnregisterFunction()]
        private static void Unreg(string regKey)
        {

            string strSubKeyName = regKey.Remove(0, 18) + "\\\\Implemented Categories\\\\";

            Microsoft.Win32.RegistryKey key = Registry.ClassesRoot.OpenSubKey(strSubKeyName, true);

            if (key != null)
            {
                // DeleteSubKey with one argument throws when the subkey is absent, so
                // unregistering a class whose category was never written raises an exception.
                key.DeleteSubKey("{55B90903-2384-481e-98A4-E787431E4A49}");
            }
        }
        #endregion


        /// <summary>
        /// Builds the argument name map; each name string equals its enum member name, and the keys
        /// must stay unique because Dictionary.Add throws on a duplicate.
        /// </summary>
        public RunReviewerBatchJob()
        {
            m_expectedArgs = new Dictionary<Args, string>();
            m_expectedArgs.Add(Args.BatchJobPath, "BatchJobPath");
            m_expectedArgs.Add(Args.SameAsJobDW, "SameAsJobDW");
            m_expectedArgs.Add(Args.BatchJobInWMXDW, "BatchJobInWMXDW");
            m_expectedArgs.Add(Args.BatchJobDataInPersonalFile, "BatchJobDataInPersonalFile");
            m_expectedArgs.Add(Args.BatchJobDataVersion, "BatchJobDataVersion");
            m_expectedArgs.Add(Args.AreaValidation, "AreaValidation");
            m_expectedArgs.Add(Args.ChangedFeaturesOnly, "ChangedFeaturesOnly");
            m_expectedArgs.Add(Args.RevSessionName, "RevSessionName");
            m_expectedArgs.Add(Args.RevIsSameAsJobDW, "RevIsSameAsJobDW");
            m_expectedArgs.Add(Args.RevInWMXDW, "RevInWMXDW");
            m_expectedArgs.Add(Args.RevInPersonalFile, "RevInPersonalFile");
            m_expectedArgs.Add(Args.RevWSVersion, "RevWSVersion");
            m_expectedArgs.Add(Args.OverrideBatchDataWS, "OverrideBatchDataWS");
        }

        /// <summary>
        /// Drops references to the job, linker table, map and inherited database field; it does not
        /// call ReleaseComObject on them.
        /// </summary>
        ~RunReviewerBatchJob()
        {                       
            m_ipDatabase = null;
            m_expectedArgs = null;
            m_ipJTXJob = null;
            m_ipSessionLinkerTable = null;
        }

        /// <summary>
        /// Tells the framework which license extension must be available for this step to run.
        /// </summary>
        public override esriLicenseExtensionCode RequiredExtensionCode
        {
            get
            {
                return esriLicenseExtensionCode.esriLicenseExtensionCodeProduction;
            }
        }

        /// <summary>
        /// Values Do_Execute returns as the step result. Every failure path that goes through
        /// RunBatchJobReturnCode uses Failed; the four success codes encode whether results were
        /// written and whether errors or warnings were reported.
        /// </summary>
        private enum RunBatchJobReturnCode : int
        {
            SuccessfulNoResults = 0,
            SuccessfulWithResults = 1,
            Failed = 2,
            SuccessfulWithErrorsOrWarningsNoResults = 3,
            SuccessfulWithErrorsOrWarningsWithResults = 4
        }
        /// <summary>
        /// Please note that the aArgv passed in consist of values in the same order as the parameters
        /// you implemented in your UI.  Temp variables can be used for internal storage (object)
        /// </summary>
        public override int Do_Execute(int JobID, int StepID, ref object[] argv,
                                       ref IJTXCustomStepFeedback ipFeedback)
        {
            // Declared outside the try so the finally block can attach the log and release the COM
            // objects on every return path, including early failures.
            string sRbjLogPath = "";  
            IWorkspace ipDataWorkspace = null;
            IRevSessionManager ipReviewerSessionManager = null;
            IRevSession ipReviewerSession = null;
            IWorkspace ipReviewerWorkspace = null;
            IPLTSProcessingErrorCollection ipReviewerErrors = null;
            IRevBatchJobXML ipBatchJobXML = null;
            IRevBatchJobInfo ipBatchJobInfo = null;
            IRevBatchJob ipReviewerBatchJob = null;
            IReviewerBatchJobHelper ipReviewerBatchJobHelper = null;
            IRevResourceFilterSet ipFinalFilterSet = null;
			
            try
            {
                // Uses the inherited m_ipDatabase to load the job; the cast to IJTXJob2 is needed
                // for AOIExtent, ActiveDatabase and AddAttachment used later.
                IJTXJobManager ipJobManager = m_ipDatabase.JobManager;
                m_ipJTXJob = ipJobManager.GetJob(JobID) as IJTXJob2;
                m_intStepID = StepID;
                // Must be set before any AddMessage or helper call, since they all read
                // m_ePlatform.
                m_ePlatform = RevUtilities.GetSupportedPlatform(m_ipJTXJob, StepID, m_ipDatabase);

                //
                // Create the RevJobLink object that is used to interface Session linker table info
                IRevJobLink revJobLink = new RevJobLinkClass();
                // Initialize throws when the job has no linker entry set up; that is caught and
                // reported as MissingLinkerTable rather than falling to the outer handler.
                try
                {
                    revJobLink.Initialize(m_ipDatabase, JobID, false);
                }
                catch (Exception)
                {
                    RevUtilities.AddMessage(CustomStepsResource.MissingLinkerTable, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                    return (int)RunBatchJobReturnCode.Failed;
                }

                // The linker table is stored in a field because GetReviewerSessionID and
                // SimplifyTokenString read it rather than taking it as a parameter.
                m_ipSessionLinkerTable = revJobLink.GetSessionLinkerTable(m_ipDatabase.JTXWorkspace);

                if (m_ipSessionLinkerTable == null)
                {
                    RevUtilities.AddMessage(CustomStepsResource.MissingLinkerTable, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                    return (int)RunBatchJobReturnCode.Failed;
                }

                //Validation Extent
                string sAreaValidation = "";
                bool bvalArea = false;
                // bvalArea records whether the AreaValidation argument was present; the filter
                // step below only runs when it is, and compares sAreaValidation with AOI and
                // FullDB.
                bvalArea = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.AreaValidation], true, out sAreaValidation);

                bool bChangedFeaturesOnly = false;
                string bvalChangedFeaturesOnly = "";
                bChangedFeaturesOnly = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.ChangedFeaturesOnly], true, out bvalChangedFeaturesOnly);

                //Batchjob path
                string sBatchJobPath = "";
                // The path is checked on disk here, at run time, as well as in ValidateArguments,
                // because the file may have moved since the step was configured.
                StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.BatchJobPath], true, out sBatchJobPath);
                if (!File.Exists(sBatchJobPath))
                {
                    RevUtilities.AddMessage(String.Format(CustomStepsResource.UnableToFindRBJ,sBatchJobPath), m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                    return (int)RunBatchJobReturnCode.Failed;
                }

                //Data WS
                ipDataWorkspace = GetBatchJobDataWorkspace(ref argv, m_ipJTXJob);

                //If GetBatchJobDataWorkspace returned a null dw and the user indicated to use a DW from the job properties stop
                string sOverrideBatchDataWS = "";
                // Pairs with GetBatchJobDataWorkspace: that method has already logged why it
                // returned null, so this only adds the override failure. Without the override flag
                // a null workspace is accepted and the run continues.
                bool bvalOverrideBatchDataWS = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.OverrideBatchDataWS], true, out sOverrideBatchDataWS);
                if (bvalOverrideBatchDataWS && ipDataWorkspace == null)
                {
                    RevUtilities.AddMessage(CustomStepsResource.ErrorConntingBatchDataWS, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                    return (int)RunBatchJobReturnCode.Failed;
                }

                //Reviewer WS
                ipReviewerWorkspace = GetReviewerWorkspace(ref argv, m_ipJTXJob);
                // GetReviewerWorkspace logs its own message for most failures, so none is added
                // here; when no Reviewer source is present, or the personal file path is empty, it
                // returns null without a message and the step fails silently.
                if (ipReviewerWorkspace == null)
                    return (int)RunBatchJobReturnCode.Failed;

                // This session manager is kept for the whole run: it checks tables and schema here
                // and later loads the session, and it is released in the finally block.
                ipReviewerSessionManager = new RevSessionManagerClass();

                //
                // Check to make sure that the Reviewer Workspace is actually setup for Reviewer
                // ie. contains required Reviewer tables, if not add an error to the job and quit.
                //
                if (!ipReviewerSessionManager.WorkspaceContainsRevTables(ipReviewerWorkspace, true))
                {
                    RevUtilities.AddMessage(CustomStepsResource.MissingRevTable, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                    return (int)RunBatchJobReturnCode.Failed;
                }

                // Only a Reviewer schema reported as exactly "10.3" is accepted. Older known
                // versions get a specific message and anything else is reported as missing
                // Reviewer tables, all ending in Failed.
                string sRevSchemaVersion = ipReviewerSessionManager.GetReviewerWorkspaceVersion(ipReviewerWorkspace);
                if ("10.3" != sRevSchemaVersion)
                {
                    if ("9.2" == sRevSchemaVersion)
                    {
                        RevUtilities.AddMessage(CustomStepsResource.Rev92Workspace, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                    }
                    else if ("9.3" == sRevSchemaVersion)
                    {
                        RevUtilities.AddMessage(CustomStepsResource.Rev93Workspace, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                    }
                    else if ("10.0" == sRevSchemaVersion)
                    {
                        RevUtilities.AddMessage(CustomStepsResource.Rev10Workspace, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                    }
                    else if ("10.2" == sRevSchemaVersion)
                    {
                        RevUtilities.AddMessage(CustomStepsResource.Rev102Workspace, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                    }
                    else
                    {
                        RevUtilities.AddMessage(CustomStepsResource.MissingRevTable, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                    }
                    return (int)RunBatchJobReturnCode.Failed;
                }
                // 
                // Create an error collection object for batch job validation errors, processing 
                // errors and table writer processing errors
                ipReviewerErrors = new PLTSProcessingErrorCollectionClass();
                // The batch job file is parsed separately from OpenBatchJob below; this parsed
                // copy supplies the file version, the deprecated-check scan and the raw check
                // count.
                ipBatchJobXML = new RevBatchJobXMLClass();
                ipBatchJobXML.InitializeFromFile(sBatchJobPath);
                ipBatchJobInfo = ipBatchJobXML.GetBatchJobInfo();
                string sRbjVersion = "";
                sRbjVersion = ipBatchJobInfo.BatchJobVersion;
                
                // Batch job files reporting version 9.1 or 9.2 are refused before any session work
                // starts.
                if (sRbjVersion == "9.1" || sRbjVersion == "9.2")
                {
                    RevUtilities.AddMessage(CustomStepsResource.Rev92RBJ, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                    return (int)RunBatchJobReturnCode.Failed;
                }

                // The GUID identifies one particular check inside the file; when it is present, a
                // migration hint is appended to the deprecated-check message.
                string strCNTGUID = "{C4DD8F95-3346-49CE-BB7B-99F6321A64B9}";
                long count = -1;
                bool bIncludesCNT = false;
                bIncludesCNT = ipBatchJobXML.ContainsCheckGUID(strCNTGUID);
                count = ipBatchJobXML.DeprecatedCheckCount();
                // Deprecated checks produce an error message on the job but do not stop the run;
                // the remaining checks still execute.
                if (count > 0)
                {
                    string strMessage = CustomStepsResource.CNTVVTNotSupported;
                    strMessage = strMessage + " " + sBatchJobPath;
                    if (bIncludesCNT)
                    {
                        string cntMigrateMessage = CustomStepsResource.MigrateCNT;
                        strMessage += cntMigrateMessage;
                    }
                    RevUtilities.AddMessage(strMessage, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                }

                // This new batch job object is replaced on the next assignment by whatever
                // OpenBatchJob returns.
                ipReviewerBatchJob = new RevBatchJobClass();
                ipReviewerBatchJobHelper = new ReviewerBatchJobHelperClass();

                //
                // Open a new Batch Job "Session" based on the selections made in the dialog
                // This will also attempt to update the .rbj resources
                ipReviewerBatchJob = ipReviewerBatchJobHelper.OpenBatchJob(sBatchJobPath);

                // OpenBatchJob can return null for a file that parsed above, for example when its
                // resources cannot be resolved; the step then fails.
                if (ipReviewerBatchJob == null)
                {
                    RevUtilities.AddMessage(CustomStepsResource.ErrorOpenBatchJob, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                    return (int)RunBatchJobReturnCode.Failed;
                }

            // With a data workspace, the helper rebinds the batch job's resources to it and
            // returns a new batch job object that replaces the one from OpenBatchJob; resource
            // update problems are gathered in ipReviewerErrors.
            if (ipDataWorkspace != null)
                    ipReviewerBatchJob = ipReviewerBatchJobHelper.UpdateBatchJobResources(sBatchJobPath, sRbjVersion, ipDataWorkspace, ipReviewerErrors);

                //
                // Gather checks and add resources

                int numberOfChecksInRBJ = -1;
                int numberOfValidChecksInRBJ = -1;
                // Two counts are compared: CheckCount is every check in the file, Count is the
                // checks that loaded. A file with 5 checks and 0 loaded reports
                // RbjHasNoValidCheck; a file with 0 checks reports RbjHasNoCheck; both fail.
                numberOfChecksInRBJ = ipBatchJobXML.CheckCount();
                numberOfValidChecksInRBJ = ipReviewerBatchJob.Count;

                //
                //Check to see that checks were loaded and are valid  
                //
                if (numberOfValidChecksInRBJ <= 0)
                {
                    if (numberOfChecksInRBJ > 0)
                    {
                        RevUtilities.AddMessage(CustomStepsResource.RbjHasNoValidCheck, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                        return (int)RunBatchJobReturnCode.Failed;
                    }
                    else
                    {
                        RevUtilities.AddMessage(CustomStepsResource.RbjHasNoCheck, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                        return (int)RunBatchJobReturnCode.Failed;
                    }
                }

                // Starts empty so a run with no area argument, or an area value other than AOI or
                // FullDB, still passes a non-null filter set to SetEnvironmentProperties.
                ipFinalFilterSet = new RevResourceFilterSetClass();
                if (bvalArea)
                {
                    // An AOI run needs the job's AOI polygon; without one the step fails before
                    // building any selection.
                    if (sAreaValidation == "AOI")
                    {
                        if (m_ipJTXJob.AOIExtent == null)
                        {
                            RevUtilities.AddMessage(CustomStepsResource.ErrorAOINotDefined, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                            return (int)RunBatchJobReturnCode.Failed;
                        }

                        SortedList<string, IRevResource> ipListOfResources = null;
                        List<ESRI.ArcGIS.Geodatabase.ISelectionSet> ipFinalListOfSelectionSetResources = new List<ESRI.ArcGIS.Geodatabase.ISelectionSet>();
                        // Feature classes are gathered from primary and secondary resources of
                        // every check, keyed by name so each class is selected once.
                        ipListOfResources = GetFeatureClassResourcesFormBatchJob(ipReviewerBatchJob);
                        for (int iCount = 0; iCount < ipListOfResources.Count; iCount++)
                        {
                            IFeatureClass ipFeatureClass = null;
                            IRevResource iResource = ipListOfResources.Values[iCount];
                            ipFeatureClass = iResource.Resource as IFeatureClass;
                            // One selection set per feature class holds the features intersecting
                            // the AOI; if the selection throws, CreateSelectionSetFromAOI logs it
                            // and null is added to the list.
                            ESRI.ArcGIS.Geodatabase.ISelectionSet filteredSS = CreateSelectionSetFromAOI(m_ipJTXJob, ipFeatureClass);
                            ipFinalListOfSelectionSetResources.Add(filteredSS);
                        }
                        // Each selection set becomes a filter, and with ChangedFeaturesOnly a
                        // delta-rows filter on the same table is added, so only changed features
                        // inside the AOI are checked.
                        ipFinalFilterSet = GetFinalFilterSetForAOI(ipFinalListOfSelectionSetResources, bChangedFeaturesOnly);
                    }
                    else if (sAreaValidation == "FullDB")
                    {
                        // FullDB without ChangedFeaturesOnly leaves the filter set empty, so the
                        // whole database is checked.
                        if (bChangedFeaturesOnly)
                        {
                            SortedList<string, IRevResource> ipListOfResources = new SortedList<string, IRevResource>();
                            // The new SortedList is immediately replaced by the helper's result;
                            // delta-rows filters are built for each table resource found.
                            ipListOfResources = GetObjectClassResourcesFormBatchJob(ipReviewerBatchJob);
                            ipFinalFilterSet = GetFinalFilterSetForChangedFeatures(ipListOfResources);
                        }
                    }
                }
            
                //
                //Gather Reviewer Session ID
                //
                int sessionID = -1;
                // Must follow GetReviewerWorkspace because it passes m_RevWSVersionName, which
                // that method sets. GetReviewerSessionID returns -2 when the user cancels a
                // session picker, -1 after logging its own failure message, or a session ID.
                sessionID = GetReviewerSessionID(m_ipJTXJob.ID, ref argv, ipJobManager, ipReviewerWorkspace, m_RevWSVersionName);
                // A cancelled picker fails the step without adding a message.
                if (sessionID == -2)
                {
                    return (int)RunBatchJobReturnCode.Failed;
                }
                // -3 is reported as a session and version mismatch.
                if (sessionID == -3)
                {
                    RevUtilities.AddMessage(CustomStepsResource.CheckSessionAndVersion, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                    return (int)RunBatchJobReturnCode.Failed;
                }
                // Any other negative value, including -1 whose cause was already logged, adds a
                // generic session-name message before failing.
                if (sessionID < 0)
                {
                    RevUtilities.AddMessage(CustomStepsResource.CheckSessionName, m_ePlatform, m_ipJTXJob, m_ipDatabase, StepID, true);
                    return (int)RunBatchJobReturnCode.Failed;
                }

                //
                //Based on sesion ID gather Reviewer Session
                //
                    if (m_RevWSVersionName != "")
                        ipReviewerSession = ipReviewerSessionManager.LoadRevSession(ipReviewerWorkspace, ipReviewerWorkspace, sessionID, m_RevWSVersionName, "", null);
                    else
                        ipReviewerSession = ipReviewerSessionManager.LoadRevSession(ipReviewerWorkspace, ipReviewerWorkspace, sessionID, "", "", null);

                if (ipReviewerSession == null)
                    return -2;

                //
                //Set Reviewer Options
                //
                IPropertySet ipRevOptions= new PropertySetClass();
                // FullDB selects whole-database mode; every other case, including AOI and no area
                // at all, selects the selected-features mode, which is what makes the AOI
                // selection filters apply.
                try
                {
                    if (sAreaValidation == "FullDB")
                    {
                        ipRevOptions = SetEnvironmentProperties(ipReviewerSession, ipFinalFilterSet, true);
                    }
                    else
                    {
                        ipRevOptions = SetEnvironmentProperties(ipReviewerSession, ipFinalFilterSet, false);
                    }
                }
                catch (Exception ex)
                {
                    RevUtilities.AddMessage(ex.Message, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                    return (int)RunBatchJobReturnCode.Failed;
                }

                //
                // Create the Log File path
                //                              
                sRbjLogPath = revJobLink.GetBatchJobLogPath();

                // The log file's folder is created when missing; a path with no directory part (an
                // empty result from GetDirectoryName) skips creation and the log is written
                // relative to the working directory.
                string strDirectoryName=Path.GetDirectoryName(sRbjLogPath);
                if ( !string.IsNullOrEmpty(strDirectoryName) && !Directory.Exists(strDirectoryName)) 
                 {
                     try
                     {
                         Directory.CreateDirectory(strDirectoryName);
                     }
                     catch (Exception ex)
                     {
                         RevUtilities.AddMessage(ex.Message, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                         return (int)RunBatchJobReturnCode.Failed;
                     }
                 }

                //
                // Run the Reviewer Batch Job using the IRevEngine Helper Interface
                //
                // The helper class will validate the batch job, remove invalid checks and 
                // run all the valid checks.  It will return a boolean indicating success 
                // validating the batch job, valid checks remain and a collection of 
                // processing errors that may have occured while validating/running 
                // 
                bool bHasValidChecks = false;
                // Filled by RunBatchJob and combined below with the result count to choose the
                // return code.
                bool bHasProcessingErrorsWarnings = false;
                bool bHasValidationErrors = false;
                IRevResultEnum ipReviewerErrorEnum = new RevResultEnumClass();

                
                try
                {
                    bHasValidChecks = true;
                    // The running message names both the session ID and the session name, e.g.
                    // "Session 12 : Nightly".
                    string strSessionInfo = "Session " + sessionID + " : " + ipReviewerSession.SessionName;
                    RevUtilities.AddMessage(CustomStepsResource.RunningRbjInSession + strSessionInfo, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, false);
                    // RunBatchJob returns a result enumeration even when it reports no valid
                    // checks; that flag, not the enumeration, decides failure here.
                    ipReviewerErrorEnum = RunBatchJob(ipRevOptions,ipReviewerBatchJob, sRbjLogPath, out bHasValidChecks, out bHasProcessingErrorsWarnings, out bHasValidationErrors);
                    if (ipReviewerErrorEnum == null || bHasValidChecks == false)
                    {
                        return (int)RunBatchJobReturnCode.Failed;
                    }

                }
                catch (Exception)
                {
                    // Exceptions thrown while running the checks fail the step without a job
                    // message; the log file is still attached in the finally block.
                    return (int)RunBatchJobReturnCode.Failed;
                }

                //
                //Write Errors
                // 
                try
                {
                   // Results go into the session's Reviewer table; any write failure has already
                   // rolled back the edit operation inside WriteErrors before it reaches this
                   // handler.
                   WriteErrors(ipReviewerSession, ipReviewerErrorEnum, sRbjLogPath);
                }
                catch (Exception ex)
                {
                    RevUtilities.AddMessage(ex.Message, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);                    
                    return (int)RunBatchJobReturnCode.Failed;
                }

                // Results and flags map to codes: 12 results with validation or processing issues
                // gives 4, 12 results without gives 1, 0 results with processing errors or
                // warnings gives 3, and 0 results otherwise gives 0. Validation errors only affect
                // the code when results exist.
                if (ipReviewerErrorEnum.Count > 0)
                {
                    ipReviewerErrorEnum = null;
                    if (bHasValidationErrors || bHasProcessingErrorsWarnings)
                        return (int)RunBatchJobReturnCode.SuccessfulWithErrorsOrWarningsWithResults;
                    else
                        return (int)RunBatchJobReturnCode.SuccessfulWithResults;
                }
                
                ipReviewerErrorEnum = null;

                if (bHasProcessingErrorsWarnings)
                    return (int)RunBatchJobReturnCode.SuccessfulWithErrorsOrWarningsNoResults;

                return (int)RunBatchJobReturnCode.SuccessfulNoResults;

            }
            catch (Exception ex)
            {
                // The detailed text, with COM error code when available, goes to the database log;
                // the job message below gets message and stack trace only.
                if (m_ipDatabase != null)
                {
                    string sEx = "";

                    if (ex is System.Runtime.InteropServices.COMException)
                    {
                        System.Runtime.InteropServices.COMException ce = (System.Runtime.InteropServices.COMException)ex;
                        sEx = string.Format("Failed to execute step with error {0} (error code={1}) {2}", ce.Message, ce.ErrorCode, ce.StackTrace);
                    }
                    else
                    {
                        sEx = string.Format("Failed to execute step with error {0} {1}", ex.Message, ex.StackTrace);
                    }

                    m_ipDatabase.LogMessage(5, 500, sEx);
                }

                // Logged even when m_ipDatabase is null, since AddMessage is given the database as
                // a parameter rather than guarded here.
                RevUtilities.AddMessage(string.Format("Failed to execute step with error {0} {1}", ex.Message, ex.StackTrace), m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                return (int)RunBatchJobReturnCode.Failed;
            }
            finally
            {
                // Runs on every exit path. When sRbjLogPath is still empty, File.Exists returns
                // false and nothing is attached; otherwise the log is stored in the database once
                // per job, guarded by RbjAttachmentExists.
                if (!RevUtilities.RbjAttachmentExists(sRbjLogPath, m_ipJTXJob) && File.Exists(sRbjLogPath))
                {
                    m_ipJTXJob.AddAttachment(sRbjLogPath, jtxFileStorageType.jtxStoreInDB, "");
                }

                // The local log is deleted after being attached; a failed delete is ignored so
                // cleanup never changes the step's result.
                if (!string.IsNullOrEmpty(sRbjLogPath) && File.Exists(sRbjLogPath))
                {
                    try
                    {
                        File.Delete(sRbjLogPath);
                    }
                    catch
                    {
                    }
                }
                
                // ReleaseComObject is applied only to the session manager, Reviewer workspace and
                // session; the other COM references are just set to null.
                if (ipReviewerSessionManager != null)
                {

                    Marshal.ReleaseComObject(ipReviewerSessionManager);
                    ipReviewerSessionManager = null;
                }

                if (ipReviewerWorkspace != null)
                {
                    Marshal.ReleaseComObject(ipReviewerWorkspace);
                    ipReviewerWorkspace = null;
                }
                if (ipReviewerSession != null)
                {
                    Marshal.ReleaseComObject(ipReviewerSession);
                    ipReviewerSession = null;
                }
                ipDataWorkspace = null;
                ipReviewerErrors = null;
                ipBatchJobXML = null;
                ipBatchJobInfo = null;
                ipReviewerBatchJob = null;
                ipReviewerBatchJobHelper = null;
                ipFinalFilterSet = null;
                    
                // Forces a collection so runtime callable wrappers dropped above are reclaimed now
                // instead of staying alive until a later collection.
                System.GC.Collect();               
            }


          }

        /// <summary>
        /// Opens the configuration form on the active workflow database with the current arguments.
        /// Any result other than OK returns argsIn unchanged, so a cancel never alters the stored
        /// configuration.
        /// </summary>
        public override object[] InvokeEditor(int hWndParent, object[] argsIn)
        {

            IJTXDatabaseManager dbMgr = new JTXDatabaseManagerClass();

            RunReviewerBathJobForm frmRunReviewerBatchJob = new RunReviewerBathJobForm(dbMgr.GetActiveDatabase(false), m_expectedArgs);
            //Be sure to set argout to your argsIn if the user canceled
            object[] argout = null;
            if (frmRunReviewerBatchJob.ShowDialog(argsIn, out argout) != System.Windows.Forms.DialogResult.OK)
                return argsIn;

            return argout;
        }


        /// <summary>
        /// Applies the same argument rules Do_Execute relies on, throwing StepException with a
        /// resource message for the first rule broken; returns true only when every rule passes.
        /// </summary>
        public override bool ValidateArguments(ref object[] argv)
        {            
            try
            {
                // A null argv is rejected before any GetArgument call reads it.
                if(argv == null)
                {
                    throw new StepException("Error: Null arguments are not allowed");
                }
                
                string strbvalbatchJobPath = "";
                // The batch job path must be present, non-empty and an existing file; missing and
                // empty both give ErrorSelectRbj.
                bool bvalbatchJobPath = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.BatchJobPath], true, out strbvalbatchJobPath);
                if (bvalbatchJobPath)
                {
                    if(string.IsNullOrEmpty(strbvalbatchJobPath))
                    {
                        throw new StepException(CustomStepsResource.ErrorSelectRbj);                        
                    }    
                }
                else
                {
                    throw new StepException(CustomStepsResource.ErrorSelectRbj);                            
                }

                if (!File.Exists(strbvalbatchJobPath))
                {
                    throw new StepException(String.Format(CustomStepsResource.UnableToFindRBJ, strbvalbatchJobPath));
                }

                string sOverrideBatchDataWS = "";
                // Data workspace arguments are checked only when the override flag is set,
                // matching Do_Execute, which only insists on a data workspace in that case.
                bool bvalOverrideBatchDataWS = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.OverrideBatchDataWS], true, out sOverrideBatchDataWS);
                if (bvalOverrideBatchDataWS)
                {
                    string strbvalSameAsJobDW = "";
                    bool bvalSameAsJobDW = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.SameAsJobDW], true, out strbvalSameAsJobDW);

                    string strbvalBatchJobInWMXDW = "";
                    bool bvalBatchJobInWMXDW = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.BatchJobInWMXDW], true, out strbvalBatchJobInWMXDW);

                    string strbvalBatchJobDataInPF = "";
                    bool bvalBatchJobDataInPF = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.BatchJobDataInPersonalFile], true, out strbvalBatchJobDataInPF);

                    string strbvalBatchJobDataVersion = "";
                    bool bvalBatchJobDataVersion = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.BatchJobDataVersion], false, out strbvalBatchJobDataVersion);

                    // At least one data source flag must be present. The branches below follow the
                    // same precedence as GetBatchJobDataWorkspace: same-as-job, then WMX, then
                    // personal file.
                    if (!bvalSameAsJobDW && !bvalBatchJobInWMXDW && !bvalBatchJobDataInPF)
                    {
                        throw new StepException(CustomStepsResource.BrowseBatchJobDataWS);
                    }
                    else
                    {
                        // Same-as-job needs only a non-empty version, since the workspace name
                        // comes from the job at run time.
                        if (bvalSameAsJobDW)
                        {
                            if (bvalBatchJobDataVersion)
                            {
                                if (string.IsNullOrEmpty(strbvalBatchJobDataVersion))
                                {
                                    throw new StepException(CustomStepsResource.ErrosJobWSMissingVersion);
                                }
                            }
                            else
                            {
                                throw new StepException(CustomStepsResource.ErrosJobWSMissingVersion);
                            }
                        }
                        else if (bvalBatchJobInWMXDW)
                        {
                            // A WMX source needs both a workspace name and a non-empty version.
                            if (string.IsNullOrEmpty(strbvalBatchJobInWMXDW))
                            {
                                throw new StepException(CustomStepsResource.BrowseBatchJobDataWS);
                            }
                            else
                            {
                                if (bvalBatchJobDataVersion)
                                {
                                    if (string.IsNullOrEmpty(strbvalBatchJobDataVersion))
                                    {
                                        throw new StepException(CustomStepsResource.ErrosJobWSMissingVersion);
                                    }
                                }
                                else
                                {
                                    throw new StepException(CustomStepsResource.ErrosJobWSMissingVersion);
                                }
                            }
                        }
                        else if (bvalBatchJobDataInPF)
                        {
                            // A personal file source needs only a non-empty path; its extension is
                            // not checked here.
                            if (string.IsNullOrEmpty(strbvalBatchJobDataInPF))
                            {
                                throw new StepException(CustomStepsResource.BrowseBatchJobDataWS);
                            }
                        }
                    }
                }

                //
                // Validation Area
                string strbvalAreaValidation = "";
                // The area value must be present and non-empty, but is not compared with AOI or
                // FullDB.
                bool bvalAreaValidation = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.AreaValidation], true,out strbvalAreaValidation);
                if (bvalAreaValidation)
                {
                    if (string.IsNullOrEmpty(strbvalAreaValidation))
                    {
                        throw new StepException(CustomStepsResource.ErrorSpecifyAreaValidation);                        
                    }
                }
                else
                {
                    throw new StepException(CustomStepsResource.ErrorSpecifyAreaValidation);                        
                }


                //
                string strRSessionName = "";
                // A session name is required; tokens inside it are not resolved here, only at run
                // time.
                bool bvalRSessionName = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevSessionName], true, out strRSessionName);
                if (bvalRSessionName)
                {
                    if (string.IsNullOrEmpty(strRSessionName))
                    {
                        throw new StepException(CustomStepsResource.EnterSessionName);                        
                    }
                }
                else
                {
                    throw new StepException(CustomStepsResource.EnterSessionName);                        
                }

                //
                string strbvalRevInJobDW = "";
                bool bvalRevInJobDW = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevIsSameAsJobDW], true, out strbvalRevInJobDW);

                string strbvalRevInWMXDW = "";
                bool bvalRevInWMXDW = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevInWMXDW], true, out strbvalRevInWMXDW);

                string strbvalRevInPFDW = "";
                bool bvalRevInPFDW = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevInPersonalFile], true, out strbvalRevInPFDW);

                string strbvalRevWSVersion = "";
                bool bvalRevWSVersion = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevWSVersion], false, out strbvalRevWSVersion);
                // Reviewer workspace rules mirror the data workspace rules and are checked
                // regardless of the override flag, since a Reviewer workspace is always required.
                if (!bvalRevInJobDW && !bvalRevInWMXDW && !bvalRevInPFDW)
                {
                    throw new StepException(CustomStepsResource.ErrorRevWSNotSepcified);                        
                }
                else
                {
                    if (bvalRevInJobDW)
                    {
                        if (bvalRevWSVersion)
                        {
                            if (string.IsNullOrEmpty(strbvalRevWSVersion))
                            {
                                throw new StepException(CustomStepsResource.ErrorEnterRevWSVersionName);
                            }
                        }
                        else
                        {
                            throw new StepException(CustomStepsResource.ErrorEnterRevWSVersionName);                        
                        }                        
                    }
                    else if (bvalRevInWMXDW)
                    {
                        if (string.IsNullOrEmpty(strbvalRevInWMXDW))
                        {
                            throw new StepException(CustomStepsResource.ErrorRevWSNotSepcified);                        
                        }
                        else
                        {
                            if (bvalRevWSVersion)
                            {
                                if (string.IsNullOrEmpty(strbvalRevWSVersion))
                                {
                                    throw new StepException(CustomStepsResource.ErrorEnterRevWSVersionName);
                                }
                            }
                            else
                            {
                                throw new StepException(CustomStepsResource.ErrorEnterRevWSVersionName);                        
                            }
                        }
                    }
                    else if (bvalRevInPFDW)
                    {
                        if (string.IsNullOrEmpty(strbvalRevInPFDW))
                        {
                            throw new StepException(CustomStepsResource.ErrorRevWSNotSepcified);                        
                        }
                    }            
                }       

            }
            catch (Exception ex)
            {
                // Every failure, including the expected StepException ones, is written to the
                // database log when a database is available.
                if (m_ipDatabase != null)
                {
                    string sEx = "";

                    if (ex is System.Runtime.InteropServices.COMException)
                    {
                        System.Runtime.InteropServices.COMException ce = (System.Runtime.InteropServices.COMException)ex;
                        sEx = string.Format("Failed to execute step with error {0} (error code={1}) {2}", ce.Message, ce.ErrorCode, ce.StackTrace);
                    }
                    else
                    {
                        sEx = string.Format("Failed to execute step with error {0} {1}", ex.Message, ex.StackTrace);
                    }

                    m_ipDatabase.LogMessage(5, 500, sEx);
                }


                // StepException is rethrown so its resource message reaches the caller; any other
                // exception is wrapped in a generic failure message with the original as inner
                // exception.
                if (ex is StepException)
                    throw ex;

                throw new Exception(string.Format(CustomStepsResource.ExecuteFailed, CustomStepsResource.MessageBoxCaption), ex);
            }
            return true;
        }
      
        #region Functionality
        
        /// <summary>
        /// Scans registered data workspaces for a name match ignoring case (e.g. "Prod" matches
        /// "PROD") and tries to open each match at strDWVersion. Open errors are swallowed, so a
        /// match that fails lets the loop try later entries with the same name. The first one that
        /// opens sets both out values and returns true; otherwise they stay null and "".
        /// </summary>
        private bool DataWorkspaceExists(string sDWName, string strDWVersion, out IWorkspace pDataWorkspace, out string sDWID)  
        {
            pDataWorkspace = null;
            sDWID = "";
            IJTXDatabase2 ipDatabase = (IJTXDatabase2)m_ipDatabase;
            IJTXDataWorkspaceNameSet ipDWNameSet = ipDatabase.GetDataWorkspaceNames(null);
            for (int i = 0; i < ipDWNameSet.Count; i++)
            {
                if (ipDWNameSet[i].Name.ToUpper() == sDWName.ToUpper())
                {
                    IWorkspace pDW = null;
                    try
                    {
                        pDW = m_ipDatabase.GetDataWorkspace(ipDWNameSet[i].DatabaseID, strDWVersion);
                    }
                    catch { }
                    if (pDW != null)
                    {
                        pDataWorkspace = pDW;
                        sDWID = ipDWNameSet[i].DatabaseID;
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Resolves the data workspace from the step arguments. WMX or same-as-job takes priority
        /// over a personal file. Every failure logs a message and returns null; no source at all,
        /// or an empty personal path, returns null without a message, which Do_Execute accepts
        /// unless the override flag is set.
        /// </summary>
        private IWorkspace GetBatchJobDataWorkspace(ref object[] argv, ESRI.ArcGIS.JTX.IJTXJob ipJTXJob)
        {
            IWorkspace ipDataWorkspace = null;
            IJTXJob2 ipJTXJob2 = ipJTXJob as IJTXJob2;

            string sSameAsJobDW = "";
            bool bSameAsJobDW = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.SameAsJobDW], true, out sSameAsJobDW);

            string sBatchJobInWMXDW = "";
            bool bBatchJobInWMXDW = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.BatchJobInWMXDW], true, out sBatchJobInWMXDW);

            string sBatchJobDataInPersonalFile = "";
            bool bBatchJobDataInPersonalFile = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.BatchJobDataInPersonalFile], true, out sBatchJobDataInPersonalFile);

            if (bBatchJobInWMXDW || bSameAsJobDW)
            {
                if (bSameAsJobDW)
                {
                    // Same-as-job needs the job's active database and its name, which then stands
                    // in for the WMX workspace name.
                    if (ipJTXJob2.ActiveDatabase == null)
                    {
                        RevUtilities.AddMessage(CustomStepsResource.ErrNoActiveDB, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                        return null;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(ipJTXJob2.ActiveDatabase.Name))
                        {
                            RevUtilities.AddMessage(CustomStepsResource.ErrorJobMissingWS, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                            return null;
                        }
                        else
                        {
                            sBatchJobInWMXDW = ipJTXJob2.ActiveDatabase.Name;
                        }
                    }
                }

                bool bDWExist = false;
                // The name-only check runs before the version argument is read, so an unknown
                // workspace name is reported as JobDataWSNotExists even when the version is also
                // missing.
                bDWExist = DataWorkspaceExists(sBatchJobInWMXDW);
                if (!bDWExist)
                {
                    RevUtilities.AddMessage(CustomStepsResource.JobDataWSNotExists, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                    return null;
                }
                else
                { 
                    if (sBatchJobInWMXDW != "")
                    {
                        string strDWVersion = "";
                        // The version is required; without it no workspace is opened and null is
                        // returned.
                        bool bDWVersion = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.BatchJobDataVersion], false, out strDWVersion);
                        if (!bDWVersion || string.IsNullOrEmpty(strDWVersion))
                        {
                            RevUtilities.AddMessage(CustomStepsResource.ErrosJobWSMissingVersion, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                            return null;
                        }

                        bDWExist = false;
                        string sDWID = "";
                        // Opening at the requested version is a second lookup; a known workspace
                        // name whose version cannot be opened is reported separately as
                        // ErrorVersionDoesNotExistsBatchData.
                        bDWExist = DataWorkspaceExists(sBatchJobInWMXDW, strDWVersion, out ipDataWorkspace, out sDWID);
                        if (!bDWExist)
                        {
                            RevUtilities.AddMessage(CustomStepsResource.ErrorVersionDoesNotExistsBatchData, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                            return null;
                        }
                    }
                }
            }
            else if (bBatchJobDataInPersonalFile)
            {
                if (sBatchJobDataInPersonalFile != "")
                {
                    IWorkspaceFactory ipWorkspaceFactory = null;
                    // The factory is chosen by a case-insensitive substring match: a path
                    // containing .MDB uses the Access factory, one containing .GDB the file
                    // geodatabase factory. A path with neither leaves the factory null, so
                    // OpenFromFile throws and the catch reports it with the same message.
                    if (sBatchJobDataInPersonalFile.ToUpper().Contains(".MDB"))
                    {
                        ipWorkspaceFactory = new AccessWorkspaceFactoryClass();
                    }
                    else if (sBatchJobDataInPersonalFile.ToUpper().Contains(".GDB"))
                    {
                        ipWorkspaceFactory = new FileGDBWorkspaceFactoryClass();
                    }

                    ipDataWorkspace = null;

                    try
                    {
                        ipDataWorkspace = ipWorkspaceFactory.OpenFromFile(sBatchJobDataInPersonalFile, 0);
                    }
                    catch (Exception)
                    {
                        RevUtilities.AddMessage(CustomStepsResource.UnableToAccessRevWSBatchData, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                        return null;
                    }
                }

            }

            return ipDataWorkspace;

        }
        /// <summary>
        /// Same resolution rules as GetBatchJobDataWorkspace but for the Reviewer workspace, with
        /// two differences: the version argument is RevWSVersion and its value is saved in
        /// m_RevWSVersionName for the session lookups that follow.
        /// </summary>
        private IWorkspace GetReviewerWorkspace(ref object[] argv, ESRI.ArcGIS.JTX.IJTXJob ipJTXJob)
        {
            IWorkspace ipReviewerWorkspace = null;
            IJTXJob2 ipJTXJob2 = ipJTXJob as IJTXJob2;

            string sRevIsSameAsJobDW = "";
            bool bRevIsSameAsJobDW = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevIsSameAsJobDW], true, out sRevIsSameAsJobDW);

            string sRevInWMXDW = "";
            bool bRevInWMXDW = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevInWMXDW], true, out sRevInWMXDW);

            string sRevInPersonalFile = "";
            bool bRevInPersonalFile = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevInPersonalFile], true, out sRevInPersonalFile);

            if (bRevInWMXDW || bRevIsSameAsJobDW)
            {
                if (bRevIsSameAsJobDW)
                {
                    if (ipJTXJob2.ActiveDatabase == null)
                    {
                        RevUtilities.AddMessage(CustomStepsResource.ErrNoActiveDB, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                        return null;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(ipJTXJob2.ActiveDatabase.Name))
                        {
                            RevUtilities.AddMessage(CustomStepsResource.ErrorJobMissingWS, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                            return null;
                        }
                        else
                        {
                            sRevInWMXDW = ipJTXJob2.ActiveDatabase.Name;
                        }
                    }
                }

                bool bDWExist = false;
                bDWExist = DataWorkspaceExists(sRevInWMXDW);
                if (!bDWExist)
                {
                    RevUtilities.AddMessage(CustomStepsResource.JobDataWSNotExists, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                    return null;
                }
                else
                {
                    if (sRevInWMXDW != "")
                    {
                        string strDWVersion = "";
                        bool bDWVersion = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevWSVersion], false, out strDWVersion);
                        if (!bDWVersion || string.IsNullOrEmpty(strDWVersion))
                        {
                            RevUtilities.AddMessage(CustomStepsResource.ErrosRevWSMissingVersion, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                            return null;
                        }

                        // Stored before the version is proven to open, so if the lookup below
                        // fails the field still holds this version for the rest of the instance's
                        // life.
                        m_RevWSVersionName = strDWVersion;

                        bDWExist = false;
                        string sDWID = "";

                        // A workspace name that exists but cannot be opened at this version gives
                        // ErrorVersionDoesNotExists.
                        bDWExist = DataWorkspaceExists(sRevInWMXDW, strDWVersion, out ipReviewerWorkspace, out sDWID);
                        if (!bDWExist)
                        {
                            RevUtilities.AddMessage(CustomStepsResource.ErrorVersionDoesNotExists, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                            return null;
                        }
                    }
                }
            }
            else if (bRevInPersonalFile)
            {
                if (sRevInPersonalFile != "")
                {
                    IWorkspaceFactory ipWorkspaceFactory = null;
                    // Same extension rule as for data workspaces; an unrecognised extension makes
                    // OpenFromFile throw and is reported as UnableToAccessRevWS.
                    if (sRevInPersonalFile.ToUpper().Contains(".MDB"))
                    {
                        ipWorkspaceFactory = new AccessWorkspaceFactoryClass();
                    }
                    else if (sRevInPersonalFile.ToUpper().Contains(".GDB"))
                    {
                        ipWorkspaceFactory = new FileGDBWorkspaceFactoryClass();
                    }

                    ipReviewerWorkspace = null;

                    try
                    {
                        ipReviewerWorkspace = ipWorkspaceFactory.OpenFromFile(sRevInPersonalFile, 0);
                    }
                    catch (Exception)
                    {
                        RevUtilities.AddMessage(CustomStepsResource.UnableToAccessRevWS, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                        return null;
                    }
                }

            }

            return ipReviewerWorkspace;

        }
        
        /// <summary>
        /// Replaces the resource token RevSessionToken in strInputToken with a session ID found in
        /// the linker table for intJobID; returns "" when the table is missing, the user cancels or
        /// no ID is found. A name containing "[" but not the token still needs a session ID and is
        /// then returned unchanged. For example, text ending in the token with ID 12 becomes the
        /// same text ending in "12".
        /// </summary>
        private string SimplifyTokenString(string strInputToken, IJTXJobManager ipJTXJobManager, IWorkspace ipRevWorkspace, int intJobID)
        {
            long lngVersionID = -1;

            if (m_ipSessionLinkerTable == null)
            {
                RevUtilities.AddMessage(CustomStepsResource.MissingLinkerTable, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                return "";
            }
            ICursor ipCursor = null;
            IRow ipRow = null;

            IQueryFilter ipQueryFilter = new QueryFilterClass();
            // Filters linker rows by job; the same filter is used for the cursor and for RowCount.
            ipQueryFilter.WhereClause = "JOB_ID = " + intJobID;
            ipCursor = m_ipSessionLinkerTable.Search(ipQueryFilter, false);
            string strFieldName = "REV_SESSION_ID";

            //
            // if more than one record found show the selectRevSessionForm
            //
            if (m_ipSessionLinkerTable.RowCount(ipQueryFilter) > 1)
            {
                // With more than one row, a local run lets the user choose in
                // SelectRevSessionForm, while other platforms take the value from
                // GetMaxSessionIDForSessionIDToken for the job and version.
                if (m_ePlatform == jtxStepTypePlatform.jtxStepLocalComputer)
                {
                    SelectRevSessionForm frmSelectSession = new SelectRevSessionForm();
                    frmSelectSession.Initialize("", ipRevWorkspace, m_ipSessionLinkerTable, intJobID, m_RevWSVersionName);
                    frmSelectSession.ShowDialog();

                    if (frmSelectSession.WasCanceled)
                    {
                        return "";
                    }
                    else
                    {
                        lngVersionID = frmSelectSession.ReviewerSessionID;
                    }
                }
                else
                {
                    bool bMoreThanValueFound = false;
                    lngVersionID = RevUtilities.GetMaxSessionIDForSessionIDToken(m_ipSessionLinkerTable,intJobID, m_RevWSVersionName, out bMoreThanValueFound);
                }
            }

            else
            {
                // With zero or one row the cursor's first row, if any, supplies REV_SESSION_ID;
                // zero rows leaves lngVersionID at -1.
                ipRow = ipCursor.NextRow();
                if (ipRow != null)
                {
                    lngVersionID = Convert.ToInt32(ipRow.get_Value(ipRow.Fields.FindField(strFieldName)));
                }
            }


            // The cursor is released on both branches, including the multi-row one that never
            // reads it.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(ipCursor);
            ipCursor = null;

            // A negative ID, whether from no rows or from the lookup, logs UnableToGetSessionID
            // and returns "", which GetReviewerSessionID turns into -1.
            if (lngVersionID < 0)
            {
                RevUtilities.AddMessage(CustomStepsResource.UnableToGetSessionID, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                return "";

            }

            string strRetVersion = strInputToken;
            if (strInputToken.Contains(CustomStepsResource.RevSessionToken))
            {
                strRetVersion = strInputToken.Replace(CustomStepsResource.RevSessionToken, lngVersionID.ToString());
            }            
            return strRetVersion;

        }

        /// <summary>
        /// Writes the batch job results into the session's Reviewer table inside one edit
        /// operation. It returns quietly when there is no session, no result enumeration, no table
        /// writer, no results or no Reviewer table. Failures roll the operation back, end editing
        /// without saving and rethrow.
        /// </summary>
        private void WriteErrors(IRevSession ipReViewerSession, IRevResultEnum ipReViewerErrorEnum, string strLogFilePath)
        {
            if (ipReViewerSession == null || ipReViewerErrorEnum == null)
                return;

            IRevSession ipReviewerSession = ipReViewerSession;
            IRevResultEnum ipReviewerErrorEnum = ipReViewerErrorEnum;

            IRevTableWriter ipRevisionTableWriter = null;
            ipRevisionTableWriter = ipReviewerSession.TableWriter;
            if (ipRevisionTableWriter == null)
                return;

            if (ipReviewerErrorEnum.Count < 1)
                return;

            IRevTable ipRevisionTable = ipReviewerSession.RevTable;
            if (ipRevisionTable == null)
                return;

            bool isBeingEdited = false;
            // Editing is started only if the table was not already being edited; isBeingEdited
            // remembers this so the success path only stops an edit session it started.
            isBeingEdited = ipRevisionTable.BeingEdited;
            if (!isBeingEdited)
                ipRevisionTable.StartEditing(false);

            bool isInOperation = false;
            // A pending edit operation is closed first, or aborted if closing fails, so the new
            // StartEditOperation does not nest inside it.
            isInOperation = ipRevisionTable.InEditOperation;
            if (isInOperation)
            {
                try
                {
                    ipRevisionTable.StopEditOperation();
                }
                catch (Exception)
                {
                    ipRevisionTable.AbortEditOperation();
                }
            }

            ipRevisionTable.StartEditOperation();

            IPLTSProcessingErrorCollection ipTableWriterErrors = null;
            int intRecordsIn = 0;
            // IRevTableWriter2 is used when the writer supports it, writing in batch-job context;
            // otherwise the older WriteErrorsToErrorTable call is used. Both report how many
            // records went in through intRecordsIn.
            IRevTableWriter2 ipRevisionTableWriter2 = ipRevisionTableWriter as IRevTableWriter2;
            try
            {
                if (ipRevisionTableWriter2 != null)
                {
                    ipTableWriterErrors = ipRevisionTableWriter2.WriteResults(ipReviewerErrorEnum, ipReviewerSession, reviewerResultsContext.revResultsContextBatchJob, true, true, null, out intRecordsIn);
                }
                else
                {
                    ipTableWriterErrors = ipRevisionTableWriter.WriteErrorsToErrorTable(ipReviewerErrorEnum, ipReviewerSession, null, out intRecordsIn);
                }

                IRevProcErrorsDialog ipProceErrorDlg = new RevProcErrorsDialogClass();
                // Table writer errors or warnings are shown in a modal dialog on the local
                // platform only, and on every platform appended to the run log.
                if (ipTableWriterErrors.ErrorCount > 0 || ipTableWriterErrors.WarningCount > 0)
                {
                    IDialog ipDialog;

                    if (m_ePlatform == jtxStepTypePlatform.jtxStepLocalComputer)
                    {
                        ipProceErrorDlg.Initialize(CustomStepsResource.TableWriter, ipTableWriterErrors);
                        ipDialog = ipProceErrorDlg as IDialog;
                        ipDialog.DoModal(0);
                    }

                    string strLogPath = strLogFilePath;
                    // Appends with Unicode encoding under a header line; errors are written first,
                    // then warnings, each line indented four spaces. The enumerations end when
                    // Next returns null.
                    StreamWriter errorWriter = new StreamWriter(strLogPath, true, System.Text.Encoding.Unicode);
                    errorWriter.WriteLine(CustomStepsResource.RevLogEntryTableWriterErrors);

                    IEnumBSTR enumBSTR = ipTableWriterErrors.Errors;
                    enumBSTR.Reset();
                    String strDetail = enumBSTR.Next();
                    while (strDetail != null)
                    {
                        errorWriter.WriteLine("    " + strDetail);
                        strDetail = enumBSTR.Next();
                    }
                    errorWriter.WriteLine(CustomStepsResource.RevLogEntryTableWriterWarnings);
                    enumBSTR = null;
                    enumBSTR = ipTableWriterErrors.Warnings;
                    enumBSTR.Reset();
                    strDetail = enumBSTR.Next();
                    while (strDetail != null)
                    {
                        errorWriter.WriteLine("    " + strDetail);
                        strDetail = enumBSTR.Next();
                    }
                    errorWriter.Close();
                    RevUtilities.AddMessage(string.Format(CustomStepsResource.RevCheckLogForTableWriter,Path.GetFileName(strLogFilePath)), m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, false);
                }

                // The operation is stopped, then editing is stopped with saving only if this
                // method started it.
                ipRevisionTable.RefreshGUI();
                ipRevisionTable.StopEditOperation();
                if (!isBeingEdited)
                    ipRevisionTable.StopEditing(true);
                // Fewer records than results is reported as written over total, e.g. "8 / 10" with
                // RecordsWrittenWithDup; equal counts give just the written count.
                if (ipReviewerErrorEnum.Count != intRecordsIn)
                {
                    RevUtilities.AddMessage(intRecordsIn + " / " + ipReviewerErrorEnum.Count + " " + CustomStepsResource.RecordsWrittenWithDup, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                }
                else
                {
                    RevUtilities.AddMessage(intRecordsIn + " " + CustomStepsResource.RecordsWritten, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                }

            }
            catch (Exception)
            {
                // A failure while writing discards the open operation and ends the edit session
                // without saving. The exception is then rethrown to the caller's handler.
                ipRevisionTable.AbortEditOperation();
                ipRevisionTable.StopEditing(false);
                throw;
            }
            ipRevisionTable.RefreshGUI();

        }

        /// <summary>
        /// Returns -1 after logging a message when the name is missing, its token cannot be
        /// resolved or the workspace lacks Reviewer tables; -2 when the user cancels the picker;
        /// otherwise the ID from GetMaxSessionID or from the picker. strVersionName narrows the
        /// lookup to one version.
        /// </summary>
        private int GetReviewerSessionID(int JobID, ref object[] argv, IJTXJobManager ipJobManager, IWorkspace ipReviewerWorkspace, string strVersionName)
        {
            int revSessionID = -1;

            string sRevSessionName = "";
            bool bRevSessionName = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevSessionName], true, out sRevSessionName);
            if (!bRevSessionName || string.IsNullOrEmpty(sRevSessionName))
            {
                RevUtilities.AddMessage(CustomStepsResource.UnableToGetSessionID, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                return -1;
            }

            // Simplify the supplied version token string if present, by finding the most recently created session ID for the job
            // ID of the currently executing job.
            if (sRevSessionName.Contains("["))
            {
                // Any "[" triggers token replacement; an empty result means SimplifyTokenString
                // already logged why (or the user cancelled) and -1 is returned.
                sRevSessionName = SimplifyTokenString(sRevSessionName, ipJobManager, ipReviewerWorkspace, JobID);
                if (string.IsNullOrEmpty(sRevSessionName))
                {
                    return -1;
                }
            }

            //
            //Get Reviewer Session, Reviewer Workspace, and Reviewer Site Map Workspace
            IRevSessionManager ipReviewerSessionManager = new RevSessionManagerClass();
            // A separate session manager is created just for this check and dropped at the end
            // without ReleaseComObject.
            if (!ipReviewerSessionManager.WorkspaceContainsRevTables(ipReviewerWorkspace, true))
            {
                RevUtilities.AddMessage(CustomStepsResource.MissingRevTable, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
                return -1;
            }

            bool bMoreThanValueFound = false;
            // GetMaxSessionID matches the session name for the job and version and sets
            // bMoreThanValueFound when several sessions match; its value is cast from long to int.
            revSessionID = (int)RevUtilities.GetMaxSessionID(sRevSessionName, ipReviewerWorkspace, m_ipSessionLinkerTable, JobID, strVersionName, out bMoreThanValueFound);
            //
            //If job was run more than once using the same session and the Gp step is run locally let the 
            //user pick the session id...
            //
            if (bMoreThanValueFound && m_ePlatform == jtxStepTypePlatform.jtxStepLocalComputer)
            {
                // Several matches on a local run let the user pick; on other platforms the ID from
                // GetMaxSessionID is kept.
                SelectRevSessionForm frmSelectSession = new SelectRevSessionForm();
                frmSelectSession.Initialize(sRevSessionName, ipReviewerWorkspace, m_ipSessionLinkerTable, JobID, m_RevWSVersionName);
                frmSelectSession.ShowDialog();

                if (frmSelectSession.WasCanceled)
                {
                    return -2;
                }
                else
                {
                    revSessionID = frmSelectSession.ReviewerSessionID;
                }                
            }
            ipReviewerSessionManager = null;
            return revSessionID;
        }

        /// <summary>
        /// Builds the property set passed to the Reviewer engine as its environment: the filter
        /// set, whole-database or selected-features mode, FullDB and CheckRunType properties,
        /// store-geometry on, halt-on-default-failure off and an empty default check GUID list.
        /// </summary>
        private IPropertySet SetEnvironmentProperties(ESRI.Production.Engine.IRevSession ipRevSession, ESRI.Production.Engine.IRevResourceFilterSet ipFinalFilterSet, bool bRunOnFullDB)
        {
            IPropertySet pPropertySet = new PropertySetClass();

            // A null filter set is replaced with an empty one so AddFilterSet always receives an
            // object.
            if (ipFinalFilterSet == null)
                ipFinalFilterSet = new RevResourceFilterSetClass();

            IValidationEnvironPropertiesHelper ipValidatonProperties = new ValidationEnvironPropertiesHelperClass();
            ipValidatonProperties.AddFilterSet(pPropertySet, ipFinalFilterSet);

            if (bRunOnFullDB)
            {
                ipValidatonProperties.SetUserSelection(pPropertySet, reviewerFeaturesSelection.revWholeDatabase);
            }
            else
            {
                ipValidatonProperties.SetUserSelection(pPropertySet, reviewerFeaturesSelection.revWholeDatabaseSelectedFeatures);
            }

            // FullDB is also stored as a plain property, alongside the selection mode derived from
            // it.
            pPropertySet.SetProperty("FullDB", bRunOnFullDB);
            pPropertySet.SetProperty("CheckRunType", 1);
            ipValidatonProperties.AddStoreGeometryFlag(pPropertySet, true);
            ipValidatonProperties.SetHaltOnDefaultFailure(pPropertySet, false);
            IStringArray sga = new StrArrayClass();
            ipValidatonProperties.SetDefaultCheckGuids(pPropertySet, sga);
            return (pPropertySet);
        }

        /// <summary>
        /// Validates the batch job, refreshes versioned workspaces its resources use, then runs the
        /// validated copy with the engine and returns its results. blnHasValidChecks is false when
        /// validation leaves no checks; the two error flags report validation errors and processing
        /// errors or warnings.
        /// </summary>
        private IRevResultEnum RunBatchJob(ESRI.ArcGIS.esriSystem.IPropertySet ipEnvVariables, IRevBatchJob  ipRevBatchJob, string strRbjLogPath, out bool blnHasValidChecks, out bool blnHasProcessingErrorsWarnings, out bool blnHasValidationErrors)
        {
            blnHasValidChecks = true;
            blnHasProcessingErrorsWarnings = false;
            blnHasValidationErrors = false;
            IRevResultEnum ipRevReultEnum = new RevResultEnumClass();
            IRevEngine ipRevEngine = new RevEngineClass();



            // The engine takes an enumeration of batch job infos; only this batch job's info is
            // appended.
            IBatchJobInfoEnum ipBatchJobInfoEnum = new BatchJobInfoEnumClass();
            IRevBatchJobInfo ipRevBatchJobInfo = ipRevBatchJob.Info;

            ipBatchJobInfoEnum.Append(ipRevBatchJobInfo);


            IRevProcErrorsDialog ipRevProcErrorDlg = new RevProcErrorsDialogClass();

            // 
            // Create an error collection object for batch job validation errors, processing 
            // errors and table writer processing errors
            IPLTSProcessingErrorCollection ipProcErrors = new PLTSProcessingErrorCollectionClass();
            IPropertySet ipValidationError = new PropertySetClass();

            //
            // VALIDATE the batch job 
            //
            IRevUtils ipRevUtils = new RevUtilsClass();
            // ValidateBatchJob returns the validated batch job and fills ipValidationError; the
            // validated copy, not the input, is what is counted and run below.
            IRevBatchJob ipValRevBatchJob = ipRevUtils.ValidateBatchJob(ipRevBatchJob, false, ipValidationError);
            IStringArray ipBatchValidationErrorKeys = null;
            // Validation errors set the flag, show a dialog only on a local run, and are flattened
            // by AddBatchJobValidationErrorsInLog into keys later handed to the engine through the
            // environment.
            if (ipValidationError.Count > 0)
            {
                blnHasValidationErrors = true;

                if (m_ePlatform == jtxStepTypePlatform.jtxStepLocalComputer)
                {
                    BatchJobErrorsDialog frmRBErrors = new BatchJobErrorsDialog();
                    frmRBErrors.AddDuplicateCheckGeneratorErrors(ipValidationError);
                    frmRBErrors.ShowDialog();
                }
                ipBatchValidationErrorKeys = AddBatchJobValidationErrorsInLog(ipValidationError);
                RevUtilities.AddMessage(string.Format(CustomStepsResource.RevCheckLogForValidationErrors,Path.GetFileName(strRbjLogPath)), m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, false);
            }

            int intGet_Count = -1;
            intGet_Count = ipValRevBatchJob.Count;
            // No valid checks logs an error and clears the flag, but the engine still runs;
            // Do_Execute fails on the flag after this method returns.
            if (intGet_Count <= 0)
            {
                blnHasValidChecks = false;
                RevUtilities.AddMessage(CustomStepsResource.RbjHasNoValidCheck, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
            }

            //
            // Refresh the version of each remote workspace used by the batch job resources once
            ArrayList strWorkspaces = new ArrayList();
            // Each unique resource yields a workspace: dataset types through IDataset.Workspace,
            // check descriptors as the workspace object itself.
            IResourceRegistry ipResourceRegistry = ipValRevBatchJob.RegisteredResource;
            ISet ipResourceSet = ipResourceRegistry.GetUniqueResources();
            ipResourceSet.Reset();
            IRevResource ipRevResource = null;
            ipRevResource = ipResourceSet.Next() as IRevResource;
            IWorkspace ipWorkspace = null;
            IWorkspaceName2 ipWorkspaceName = null;
            string workspaceName;
            IVersion ipVersion = null;

            while (ipRevResource != null)
            {
                if (ipRevResource.ResourceType == reviewerResourceType.revResourceTypeFeatureClass ||
                    ipRevResource.ResourceType == reviewerResourceType.revResourceTypeGeometricNetwork ||
                    ipRevResource.ResourceType == reviewerResourceType.revResourceTypeRelationshipClass ||
                    ipRevResource.ResourceType == reviewerResourceType.revResourceTypeTable ||
                    ipRevResource.ResourceType == reviewerResourceType.revResourceTypeJoinedTable ||
                    ipRevResource.ResourceType == reviewerResourceType.revResourceTypeTopology)
                {
                    if (ipRevResource.Resource != null)
                    {
                        ipWorkspace = (ipRevResource.Resource as IDataset).Workspace;
                    }
                }
                else if (ipRevResource.ResourceType == reviewerResourceType.revResourceTypeCheckDescriptor)
                {
                    ipWorkspace = ipRevResource.Resource as IWorkspace;
                }

                // ipWorkspace is not reset per resource, so a resource that yields none reuses the
                // previous workspace; the connection-string check stops that from refreshing
                // twice.
                if (ipWorkspace != null)
                {
                    if (ipWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                    {
                        //
                        // get its name. If not null, append it to list.
                        //
                        ipWorkspaceName = (ipWorkspace as IDataset).FullName as IWorkspaceName2;
                        workspaceName = ipWorkspaceName.ConnectionString;
                        // Remote database workspaces are deduplicated by connection string so
                        // RefreshVersion runs once per connection, picking up edits made since the
                        // version was opened.
                        if (!strWorkspaces.Contains(workspaceName))
                        {
                            //
                            // Add to array only if it is not already an item
                            //
                            strWorkspaces.Add(workspaceName);

                            //
                            // refresh the version information if it hasn't already been done
                            //
                            ipVersion = ipWorkspace as IVersion;
                            ipVersion.RefreshVersion();
                        }

                    }
                }

                ipRevResource = ipResourceSet.Next() as IRevResource;
            }
            ipRevProcErrorDlg = null;
            ipRevProcErrorDlg = new RevProcErrorsDialogClass();
            IPLTSProcessingErrorCollection ipVPR = new PLTSProcessingErrorCollectionClass();
            // Null when there were no validation errors, otherwise the flattened validation lines.
            ipEnvVariables.SetProperty("BatchValidationErrorKey", ipBatchValidationErrorKeys);

            // Runs with no cancel dialog; processing errors and warnings collect in ipVPR, results
            // in ipRevReultEnum, and the engine writes its log to strRbjLogPath.
            ipRevEngine.RunBatchJob((IBatchJobInfoEnum)ipBatchJobInfoEnum, (ICancelProcessDialog)null, ipValRevBatchJob, ipEnvVariables, ipVPR, ipRevReultEnum, strRbjLogPath);

            // Processing errors or warnings set the flag, show a dialog on a local run, and point
            // the user at the log file by name.
            if (ipVPR.ErrorCount > 0 || ipVPR.WarningCount > 0)
            {
                blnHasProcessingErrorsWarnings = true;

                if (m_ePlatform == jtxStepTypePlatform.jtxStepLocalComputer)
                {
                    ipRevProcErrorDlg.Initialize(CustomStepsResource.ProcessingErrors, ipVPR);
                    IDialog ipDialog = ipRevProcErrorDlg as IDialog;
                    ipDialog.DoModal(0);
                }
                RevUtilities.AddMessage(string.Format(CustomStepsResource.RevCheckLogForProcErrors,Path.GetFileName(strRbjLogPath)), m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, false);
            }
            return ipRevReultEnum;
        }
        /// <summary>
        /// Collects the feature classes each check reads, for the AOI selection. Primary resources
        /// contribute themselves if they are feature classes, or the feature classes inside a
        /// relationship class, topology or geometric network; secondary resources add their feature
        /// classes. Keys are resource names, first entry wins, and values come back in key order.
        /// </summary>
        private SortedList<string,IRevResource> GetFeatureClassResourcesFormBatchJob(IRevBatchJob ipBatchJob)
        {
            SortedList<string, IRevResource> ipListOfResources = new SortedList<string, IRevResource>();
            for (int i = 0; i < ipBatchJob.Count; i++)
            {
                IRevCheck ipRevCheck = ipBatchJob.get_RevCheck(i);
                if (ipRevCheck != null)
                {
                    IRevResource pRevResourceToValidate = ipRevCheck.ResourceCollection.ResourceToValidate;

                    if (pRevResourceToValidate.Resource != null)
                    {
                        // The IFeatureClass test comes first, so the type-based branches below
                        // only run for resources that are not feature classes themselves.
                        if (pRevResourceToValidate.Resource is IFeatureClass)
                        {
                            if (!ipListOfResources.ContainsKey((pRevResourceToValidate as IRevResourceName).Name))
                            {
                                ipListOfResources.Add((pRevResourceToValidate as IRevResourceName).Name, pRevResourceToValidate);
                            }
                        }
                        else if (pRevResourceToValidate.ResourceType == reviewerResourceType.revResourceTypeRelationshipClass)
                        {
                            // A relationship class contributes its origin and destination when
                            // they are feature classes, each wrapped in a new feature class
                            // resource so it can be keyed by resource name.
                            IRevResource ipResource = null;
                            IRevResourceName ipRevResourceName = null;
                            IFeatureClass ipFClass1 = null;
                            if ((pRevResourceToValidate.Resource as IRelationshipClass).OriginClass is IFeatureClass)
                            {
                                ipFClass1 = (pRevResourceToValidate.Resource as IRelationshipClass).OriginClass as IFeatureClass;
                                ipResource = new RevFeatureClassResourceClass();
                                ipResource.Resource = (object)ipFClass1;
                                ipRevResourceName = ipResource as IRevResourceName;
                                if (!ipListOfResources.ContainsKey((ipRevResourceName).Name))
                                    ipListOfResources.Add((ipRevResourceName).Name, (IRevResource)ipResource);
                            }

                            IFeatureClass ipFClass2 = null;
                            if ((pRevResourceToValidate.Resource as IRelationshipClass).DestinationClass is IFeatureClass)
                            {
                                ipFClass2 = (pRevResourceToValidate.Resource as IRelationshipClass).DestinationClass as IFeatureClass;
                                ipResource = new RevFeatureClassResourceClass();
                                ipResource.Resource = (object)ipFClass2;
                                ipRevResourceName = ipResource as IRevResourceName;
                                if (!ipListOfResources.ContainsKey((ipRevResourceName).Name))
                                    ipListOfResources.Add((ipRevResourceName).Name, (IRevResource)ipResource);
                            }

                        }
                        else if (pRevResourceToValidate.ResourceType == reviewerResourceType.revResourceTypeTopology)
                        {
                            IRevResource ipResource = null;
                            IRevResourceName ipRevResourceName = null;
                            ITopology ipTopology = null;
                            // A topology contributes every feature class in its container.
                            ipTopology = pRevResourceToValidate.Resource as ITopology;
                            if (ipTopology != null)
                            {
                                IFeatureClassContainer ipFeatClassContainer = ipTopology as IFeatureClassContainer;
                                if (ipFeatClassContainer != null)
                                {
                                    IEnumFeatureClass ipEnumFeatureClass = ipFeatClassContainer.Classes;
                                    ipEnumFeatureClass.Reset();
                                    IFeatureClass ipFeatClass = null;
                                    ipFeatClass = ipEnumFeatureClass.Next();
                                    while (ipFeatClass != null)
                                    {
                                        ipResource = new RevFeatureClassResourceClass();
                                        ipResource.Resource = (object)ipFeatClass;
                                        ipRevResourceName = ipResource as IRevResourceName;
                                        if (!ipListOfResources.ContainsKey((ipRevResourceName).Name))
                                            ipListOfResources.Add((ipRevResourceName).Name, (IRevResource)ipResource);
                                        ipFeatClass = ipEnumFeatureClass.Next();
                                    }

                                }

                            }

                        }
                        else if (pRevResourceToValidate.ResourceType == reviewerResourceType.revResourceTypeGeometricNetwork)
                        {

                            // A geometric network contributes its simple junction, simple edge and
                            // complex edge classes, read in three separate enumerations.
                            IGeometricNetwork ipGeomtricNetwork = pRevResourceToValidate.Resource as IGeometricNetwork;
                            if (ipGeomtricNetwork != null)
                            {

                                // Simple junction feature class
                                IEnumFeatureClass ipEnumFeatureClass = ipGeomtricNetwork.get_ClassesByType(esriFeatureType.esriFTSimpleJunction);
                                ipEnumFeatureClass.Reset();
                                IFeatureClass ipFeatClass = null;
                                ipFeatClass = ipEnumFeatureClass.Next();
                                while (ipFeatClass != null)
                                {
                                    IRevResource ipResource = new RevFeatureClassResourceClass();
                                    ipResource.Resource = (object)ipFeatClass;
                                    IRevResourceName ipRevResourceName = ipResource as IRevResourceName;
                                    if (!ipListOfResources.ContainsKey((ipRevResourceName).Name))
                                        ipListOfResources.Add((ipRevResourceName).Name, (IRevResource)ipResource);
                                    ipFeatClass = ipEnumFeatureClass.Next();
                                }

                                // Simple Edge feature class
                                ipEnumFeatureClass = null;
                                ipFeatClass = null;
                                ipEnumFeatureClass = ipGeomtricNetwork.get_ClassesByType(esriFeatureType.esriFTSimpleEdge);
                                ipEnumFeatureClass.Reset();
                                ipFeatClass = ipEnumFeatureClass.Next();
                                while (ipFeatClass != null)
                                {
                                    IRevResource ipResource = new RevFeatureClassResourceClass();
                                    ipResource.Resource = (object)ipFeatClass;
                                    IRevResourceName ipRevResourceName = ipResource as IRevResourceName;
                                    if (!ipListOfResources.ContainsKey((ipRevResourceName).Name))
                                        ipListOfResources.Add((ipRevResourceName).Name, (IRevResource)ipResource);
                                    ipFeatClass = ipEnumFeatureClass.Next();
                                }

                                // Complex Edge feature class
                                ipEnumFeatureClass = null;
                                ipEnumFeatureClass = ipGeomtricNetwork.get_ClassesByType(esriFeatureType.esriFTComplexEdge);
                                ipEnumFeatureClass.Reset();
                                ipFeatClass = ipEnumFeatureClass.Next();
                                while (ipFeatClass != null)
                                {
                                    IRevResource ipResource = new RevFeatureClassResourceClass();
                                    ipResource.Resource = (object)ipFeatClass;
                                    IRevResourceName ipRevResourceName = ipResource as IRevResourceName;
                                    if (!ipListOfResources.ContainsKey((ipRevResourceName).Name))
                                        ipListOfResources.Add((ipRevResourceName).Name, (IRevResource)ipResource);
                                    ipFeatClass = ipEnumFeatureClass.Next();
                                }
                            }
                        }
                    }
                        
                    // Secondary resource keys are read for every non-null check, whether or not
                    // its primary resource was usable.
                    IEnumBSTR ipEnumBstr = ipRevCheck.ResourceCollection.SecondaryResourceKeys;
                    ipEnumBstr.Reset();
                    string strSecTableKey = "";
                    try
                    {
                        strSecTableKey = ipEnumBstr.Next();
                    }
                    catch (Exception){}

                    // The loop ends when Next returns null or an empty string, or throws, since a
                    // throw leaves the key empty.
                    while (strSecTableKey != null && strSecTableKey.Length > 0)
                    {
                        IFeatureClass ipFeatureClass = null;
                        IRevResource ipRevResource = null;
                        if (ipRevCheck.ResourceCollection.GetSecondaryResource(strSecTableKey).Resource is IFeatureClass)
                        {
                            ipFeatureClass = ipRevCheck.ResourceCollection.GetSecondaryResource(strSecTableKey).Resource as IFeatureClass;                            
                            ipRevResource = ipRevCheck.ResourceCollection.GetSecondaryResource(strSecTableKey);
                        }

                        if (ipFeatureClass != null)
                        {
                            IDataset pDs = ipFeatureClass as IDataset;
                            // Secondary feature classes are keyed by dataset name, while primary
                            // ones use the resource name.
                            if (!ipListOfResources.ContainsKey(pDs.Name))
                            {
                                ipListOfResources.Add(pDs.Name, ipRevResource);
                            }
                        }
                        strSecTableKey = "";
                        try
                        {
                            strSecTableKey = ipEnumBstr.Next();
                        }
                        catch { }
                    }
                }
                
            }
            return ipListOfResources;
        }
        /// <summary>
        /// Collects table resources for the changed-features filter on a FullDB run. A check's
        /// primary resource is added when its Resource is an ITable, keyed by resource name with
        /// the first entry kept.
        /// </summary>
        private SortedList<string, IRevResource> GetObjectClassResourcesFormBatchJob(IRevBatchJob ipBatchJob)
        {
            SortedList<string, IRevResource> ipListOfResources = new SortedList<string, IRevResource>();
            for (int i = 0; i < ipBatchJob.Count; i++)
            {
                IRevCheck ipRevCheck = ipBatchJob.get_RevCheck(i);
                if (ipRevCheck != null)
                {
                    IRevResource pRevResourceToValidate = ipRevCheck.ResourceCollection.ResourceToValidate;

                    if (pRevResourceToValidate.Resource != null)
                    {
                        if (pRevResourceToValidate.Resource is ITable)
                        {
                            if (!ipListOfResources.ContainsKey((pRevResourceToValidate as IRevResourceName).Name))
                            {
                                ipListOfResources.Add((pRevResourceToValidate as IRevResourceName).Name, pRevResourceToValidate);
                            }
                        }
                    }
                    else // And null resource might be because I have a polygon, network, or nrelationship class                   
                    {
                        if (pRevResourceToValidate.ResourceType == reviewerResourceType.revResourceTypeRelationshipClass && pRevResourceToValidate.Resource is IRelationshipClass)
                        {
                            IRevResource ipResource = null;
                            IRevResourceName ipRevResourceName = null;

                            if ((pRevResourceToValidate.Resource as IRelationshipClass).OriginClass is ITable)
                            {
                                ipResource = new RevFeatureClassResourceClass();
                                ipResource.Resource = (object)(pRevResourceToValidate.Resource as IRelationshipClass).OriginClass;
                                ipRevResourceName = ipResource as IRevResourceName;
                                if (!ipListOfResources.ContainsKey((ipRevResourceName).Name))
                                    ipListOfResources.Add((ipRevResourceName).Name, (IRevResource)ipResource);
                            }

                            if ((pRevResourceToValidate.Resource as IRelationshipClass).DestinationClass is ITable)
                            {
                                ipResource = new RevFeatureClassResourceClass();
                                ipResource.Resource = (object)(pRevResourceToValidate.Resource as IRelationshipClass).DestinationClass;
                                ipRevResourceName = ipResource as IRevResourceName;
                                if (!ipListOfResources.ContainsKey((ipRevResourceName).Name))
                                    ipListOfResources.Add((ipRevResourceName).Name, (IRevResource)ipResource);
                            }

                        }
                        else if (pRevResourceToValidate.ResourceType == reviewerResourceType.revResourceTypeGeometricNetwork)
                        {

                            IGeometricNetwork ipGeomtricNetwork = pRevResourceToValidate.Resource as IGeometricNetwork;
                            if (ipGeomtricNetwork != null)
                            {
                                // Simple junction feature class
                                IEnumFeatureClass ipEnumFeatureClass = ipGeomtricNetwork.get_ClassesByType(esriFeatureType.esriFTSimpleJunction);
                                ipEnumFeatureClass.Reset();
                                IFeatureClass ipFeatClass = null;
                                ipFeatClass = ipEnumFeatureClass.Next();
                                while (ipFeatClass != null)
                                {
                                    IRevResource ipResource = new RevFeatureClassResourceClass();
                                    ipResource.Resource = (object)ipFeatClass;
                                    IRevResourceName ipRevResourceName = ipResource as IRevResourceName;
                                    if (!ipListOfResources.ContainsKey((ipRevResourceName).Name))
                                        ipListOfResources.Add((ipRevResourceName).Name, (IRevResource)ipResource);
                                    ipFeatClass = ipEnumFeatureClass.Next();
                                }

                                // Simple Edge feature class
                                ipEnumFeatureClass = null;
                                ipFeatClass = null;
                                ipEnumFeatureClass = ipGeomtricNetwork.get_ClassesByType(esriFeatureType.esriFTSimpleEdge);
                                ipEnumFeatureClass.Reset();
                                ipFeatClass = ipEnumFeatureClass.Next();
                                while (ipFeatClass != null)
                                {
                                    IRevResource ipResource = new RevFeatureClassResourceClass();
                                    ipResource.Resource = (object)ipFeatClass;
                                    IRevResourceName ipRevResourceName = ipResource as IRevResourceName;
                                    if (!ipListOfResources.ContainsKey((ipRevResourceName).Name))
                                        ipListOfResources.Add((ipRevResourceName).Name, (IRevResource)ipResource);
                                    ipFeatClass = ipEnumFeatureClass.Next();
                                }

                                // Complex Edge feature class
                                ipEnumFeatureClass = null;
                                ipEnumFeatureClass = ipGeomtricNetwork.get_ClassesByType(esriFeatureType.esriFTComplexEdge);
                                ipEnumFeatureClass.Reset();
                                ipFeatClass = ipEnumFeatureClass.Next();
                                while (ipFeatClass != null)
                                {
                                    IRevResource ipResource = new RevFeatureClassResourceClass();
                                    ipResource.Resource = (object)ipFeatClass;
                                    IRevResourceName ipRevResourceName = ipResource as IRevResourceName;
                                    if (!ipListOfResources.ContainsKey((ipRevResourceName).Name))
                                        ipListOfResources.Add((ipRevResourceName).Name, (IRevResource)ipResource);
                                    ipFeatClass = ipEnumFeatureClass.Next();
                                }
                            }
                        }
                    }
                }
            }
            return ipListOfResources;
        }

        /// <summary>
        /// Selects the features of ipFeatureClass that intersect the job's AOI polygon, as an ID
        /// set selection. Returns null when there is no AOI or the selection throws; a throw is
        /// logged as a job message.
        /// </summary>
        private ISelectionSet CreateSelectionSetFromAOI(IJTXJob2 ipJTXJob, IFeatureClass ipFeatureClass)
        {
            ISelectionSet pSelectionSet = null;
            try
            {
                IPolygon ipRevPolygon = ipJTXJob.AOIExtent;

                _ = ipJTXJob.JobType;


                if (ipRevPolygon != null)
                {
                    ISpatialFilter ipFilterGeom = new SpatialFilterClass();
                    ipFilterGeom.Geometry = (IGeometry)ipRevPolygon;
                    ipFilterGeom.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                    pSelectionSet = ipFeatureClass.Select((IQueryFilter)ipFilterGeom, esriSelectionType.esriSelectionTypeIDSet, esriSelectionOption.esriSelectionOptionNormal, null);
                }
            }
            catch (Exception ex)
            {
                RevUtilities.AddMessage(ex.Message, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
            }
            return pSelectionSet;
        }

        /// <summary>
        /// Builds one selection-set filter per set, followed, when bChangedFeaturesOnly is true, by
        /// a delta-rows filter on that set's table. An exception logs a message and stops the loop;
        /// filters appended before it stay in the returned set.
        /// </summary>
        private IRevResourceFilterSet GetFinalFilterSetForAOI(List<ESRI.ArcGIS.Geodatabase.ISelectionSet> ipListOfSelectionSets, bool bChangedFeaturesOnly)
        {
            IRevResourceFilterSet ipFinalFilterSet = new RevResourceFilterSetClass();
            try
            {
                for (int i = 0; i < ipListOfSelectionSets.Count; i++)
                {
                    ISelectionSet pFilteredSet = ipListOfSelectionSets[i];
                    IRevSelectionSetFilter ipSetFilter = new RevSelectionSetFilterClass();
                    ipSetFilter.SelectionSet = pFilteredSet;
                    ipFinalFilterSet.AppendFilter((object)ipSetFilter as IRevResourceFilter);
                    if (bChangedFeaturesOnly)
                    {
                        // The delta filter is tied to the selection's target table, so it
                        // restricts the same class the selection covers.
                        ITable pTable = pFilteredSet.Target;
                        if (pTable != null)
                        {
                            IRevTableBasedFilter ipTableBasedFilter = new RevDeltaRowsFilterClass() as IRevTableBasedFilter;
                            ipTableBasedFilter.AssociatedResourceTable = pTable;
                            ipFinalFilterSet.AppendFilter((object)ipTableBasedFilter as IRevResourceFilter);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RevUtilities.AddMessage(ex.Message, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
            }

            return ipFinalFilterSet;
        }
        /// <summary>
        /// Adds a delta-rows filter for each resource whose object is an ITable; others are
        /// skipped. An exception logs a message and returns the filters built so far.
        /// </summary>
        private IRevResourceFilterSet GetFinalFilterSetForChangedFeatures(SortedList<string, IRevResource> ipListOfResources)
        {
            IRevResourceFilterSet ipFinalFilterSet = new RevResourceFilterSetClass();
            try
            {              
                for (int i = 0; i < ipListOfResources.Count; i++)
                {
                    ITable pTable = ipListOfResources.Values[i].Resource as ITable;
                    if (pTable != null)
                    {
                        IRevTableBasedFilter ipTableBasedFilter = new RevDeltaRowsFilterClass() as IRevTableBasedFilter;
                        ipTableBasedFilter.AssociatedResourceTable = pTable;
                        ipFinalFilterSet.AppendFilter((object)ipTableBasedFilter as IRevResourceFilter);
                    }
                }
            }
            catch (Exception ex)
            {
                RevUtilities.AddMessage(ex.Message, m_ePlatform, m_ipJTXJob, m_ipDatabase, m_intStepID, true);
            }
            return ipFinalFilterSet;
        }
        /// <summary>
        /// Name-only counterpart of the four-argument overload: true if any registered data
        /// workspace name matches ignoring case, without opening it.
        /// </summary>
        private bool DataWorkspaceExists(string sDWName)
        {
            IJTXDatabase2 ipDatabase = (IJTXDatabase2)m_ipDatabase;
            IJTXDataWorkspaceNameSet ipDWNameSet = ipDatabase.GetDataWorkspaceNames(null);
            for (int i = 0; i < ipDWNameSet.Count; i++)
            {
                if (ipDWNameSet[i].Name.ToUpper() == sDWName.ToUpper())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Flattens the nested validation property set into display lines: level-one names as they
        /// are, level-two names indented two spaces, and each failed check string indented six
        /// spaces after the RevError text. Arrays from GetAllProperties are indexed by Count, so
        /// names and values must line up.
        /// </summary>
        private IStringArray  AddBatchJobValidationErrorsInLog(IPropertySet ipValidationErrors)
        {
            IStringArray ipBatchValidationErrors = new StrArrayClass();

            object pNames, pValues;
            ipValidationErrors.GetAllProperties(out pNames, out pValues);

            string[] pNamesArray = pNames as string[];
            object[] pValuesArray = pValues as object[];

            //
            //l0: These are the checks that could not be validated
            //
            //First remove the prefixes added to property names in the ProductionEngine.dll 
            //for IPropertySets that store check GUIDs or category keys + check descriptor GUIDs
            //as property names.  These prefixes are required because no two properties on the 
            //IPropertySet can have the same name, so we add the prefix to the category key+check GUID 
            //property name to ensure uniqueness.
            int iDecimalLocation = -1;

            for (int i = 0; i < ipValidationErrors.Count; i++)
            {
                string keyValueStr = pNamesArray[i];
                // Everything up to and including the first '.' is dropped: "12.Domain" has '.' at
                // index 2, so Substring(3) gives "Domain". With no '.', IndexOf returns -1 and
                // Substring(0) keeps the whole name.
                iDecimalLocation = keyValueStr.IndexOf('.');
                keyValueStr = keyValueStr.Substring(iDecimalLocation + 1);
                ipBatchValidationErrors.Add(keyValueStr);

                //
                //L1: These are the check for category :  Field and Value Constraint Validation
                //
                IPropertySet ipPropertySet2 = pValuesArray[i] as IPropertySet;

                // Each level-one value is expected to be a property set; its names follow the same
                // prefix-stripping rule.
                object L2Names, L2Values;
                ipPropertySet2.GetAllProperties(out L2Names, out L2Values);

                string[] L2NamesArray = L2Names as string[];
                object[] L2ValuesArray = L2Values as object[];

                for (int l2Key = 0; l2Key < ipPropertySet2.Count; l2Key++)
                {
                    iDecimalLocation = -1;
                    string keyValue2Str = L2NamesArray[l2Key];
                    iDecimalLocation = keyValue2Str.IndexOf('.');
                    keyValue2Str = keyValue2Str.Substring(iDecimalLocation + 1);

                    ipBatchValidationErrors.Add("  " + keyValue2Str);
                    //
                    //L2: These are the actual checks that failed to validate in a sort category
                    //

                    IBSTRArray ibsrtArray = L2ValuesArray[l2Key] as IBSTRArray;
                    // Each level-two value is a string array listing the individual checks that
                    // failed to validate in that category.
                    for (int L3Array = 0; L3Array < ibsrtArray.Count; L3Array++)
                    {
                        ipBatchValidationErrors.Add("      " + CustomStepsResource.RevError + " " + ibsrtArray.GetString(L3Array));
                    }
                }

            }

            return ipBatchValidationErrors;
        }

        #endregion
    }
}
