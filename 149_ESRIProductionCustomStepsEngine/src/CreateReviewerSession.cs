/*
 * Implements a workflow custom step that creates a Data Reviewer session and records it against a
 * job. Do_Execute reads the step arguments and resolves the Reviewer workspace through
 * GetReviewerWorkspace, which either opens a named data workspace at a given version or opens a
 * local .mdb/.gdb path. CreateRevSession then checks permissions and the Reviewer schema version
 * before it creates and names the session. The session ID, name, workspace identifier and version
 * are written to the job link record. GetReviewerWorkspace leaves the workspace, version name and
 * data workspace ID in fields that Do_Execute reads afterwards, so it must run before the link is
 * filled, and ValidateArguments and InvokeEditor check and edit the same argument set outside
 * execution.
 */
using ESRI.Production.Engine;

namespace ESRI.Production.CustomSteps.Engine
{
  using System;
  using System.Windows.Forms;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.JTX;
  using ESRI.ArcGIS.JTX.CommonUtilities;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.DataSourcesGDB;

  /// <summary>
  /// Exposed to COM with no generated class interface, so callers reach it only through the
  /// interfaces it implements; the ProgId and Guid are its COM identity.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("ProductionMappingSteps.CreateReviewerSession")]
  [Guid("72526cf6-9fbf-424f-b1d8-69c702397c1c")]
  public class CreateReviewerSession : BaseCustomStep
  {
    //Custom step registration
    [ComRegisterFunction]
    private static void Reg(string regKey)
    {
      // Drops the first 18 characters of the key path passed at registration and appends the
      // Implemented Categories subkey, so the remainder can be opened under HKEY_CLASSES_ROOT.
      string subkey = regKey.Remove(0, 18) + "\\\\Implemented Categories\\\\";
      var categoryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(subkey, true);
      // If the class key cannot be opened, registration does nothing instead of failing.
      if (categoryKey != null)
      {
        // Adding this category GUID as a subkey marks the class as a member of that component
        // category.
        categoryKey.CreateSubKey("{55B90903-2384-481e-98A4-E787431E4A49}");
      }
    }

    [ComUnregisterFunction]
    private static void Unreg(string regKey)
    {
      // Reverses Reg: the same subkey path is built and the category entry is removed only when
      // the key opens.
      string subkey = regKey.Remove(0, 18) + "\\\\Implemented Categories\\\\";
      var categoryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(subkey, true);
      if (categoryKey != null)
      {
        categoryKey.DeleteSubKey("{55B90903-2384-481e-98A4-E787431E4A49}");
      }
    }

    /// <summary>
    /// Set by GetReviewerWorkspace: the RevWSVersion argument when a data workspace holds the
    /// Reviewer tables, null for a local file; Do_Execute copies it into the job link.
    /// </summary>
    private string m_sVersionName = "";
    /// <summary>
    /// Session name from the SessionName argument; it may contain the [REVSESSION:ID] placeholder,
    /// which CreateRevSession fills in.
    /// </summary>
    private string m_sRevSessionName = "";
    private string m_sCurrentUser = "";
    /// <summary>
    /// Database ID of the matched data workspace, set by DataWorkspaceExists and appended to the
    /// stored workspace identifier.
    /// </summary>
    private string m_sRevDWID = "";


    #region Members
    /// <summary>
    /// Each key maps, through m_expectedArgs, to the argument name searched for in argv; InJobDW
    /// corresponds to the name StoreInJobDW.
    /// </summary>
    public enum Args
    {
      WMXDW = 0,
      InJobDW = 1,
      ReviewWS = 2,
      SessionName = 3,
      RevWSVersion = 4
    }
    private Dictionary<Args, String> m_expectedArgs;
    /// <summary>
    /// Reviewer workspace resolved during execution, either an opened data workspace or a local
    /// geodatabase.
    /// </summary>
    private IWorkspace m_pRevWorkspace;
    /// <summary>
    /// Created on first use by CreateRevSession and released at the end of a successful Do_Execute,
    /// so the next run builds a new one.
    /// </summary>
    private IRevSessionManager m_ipRevSessionManager;
    private IJTXJob m_ipJtxJob;
    private int m_iStepID;
    /// <summary>
    /// Platform passed to the AddMessage calls on the execution path; it is set at the start of
    /// Do_Execute.
    /// </summary>
    private jtxStepTypePlatform m_ePlatform;
    #endregion
    #region Constructor/Finalizer
    public CreateReviewerSession()
      : base()
    {
      // Map from argument key to argument name; InvokeEditor passes this same map to the
      // configuration form.
      m_expectedArgs = new Dictionary<Args, String>();

      m_expectedArgs.Add(Args.SessionName, "SessionName");
      //Keeping the WMXDW and InJobDW arguments for backward-compatibility
      m_expectedArgs.Add(Args.InJobDW, "StoreInJobDW");
      m_expectedArgs.Add(Args.ReviewWS, "ReviewWS");
      m_expectedArgs.Add(Args.RevWSVersion, "RevWSVersion");
      m_expectedArgs.Add(Args.WMXDW, "WMXDW");
    }

    /// <summary>
    /// Drops the references to the COM objects and the argument map when the object is finalized.
    /// </summary>
    ~CreateReviewerSession()
    {
      m_expectedArgs = null;
      m_pRevWorkspace = null;
      m_ipRevSessionManager = null;
      m_ipJtxJob = null;
    }

    #endregion
    #region Properties
    public override ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode RequiredExtensionCode
    {
      // The step requires the Data Reviewer license extension.
      get { return ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode.esriLicenseExtensionCodeDataReViewer; }
    }

    #endregion
    #region Methods

    /// <summary>
    /// Returns 0 once the session is created and the link stored, and -1 after posting an error
    /// message for any failed check; a StepException is rethrown instead.
    /// </summary>
    public override int Do_Execute(int jobID, int stepID, ref object[] argv,ref IJTXCustomStepFeedback ipFeedback)
    {
      try
      {
        IJTXJobManager jobManager = m_ipDatabase.JobManager;
        IJTXJob2 job = jobManager.GetJob(jobID) as IJTXJob2;
        m_ipJtxJob = job;
        m_iStepID = stepID;
        // The platform is resolved first because every later error message needs it.
        m_ePlatform = RevUtilities.GetSupportedPlatform(m_ipJtxJob, stepID, m_ipDatabase);

        IRevSessionManager sessionManager = new RevSessionManagerClass();
        IRevJobLink jobLinker = new RevJobLinkClass();

        try
        {
          // A link table that cannot be initialized ends the step with -1 before any session
          // exists.
          jobLinker.Initialize(m_ipDatabase, jobID, true);
        }
        catch
        {
          RevUtilities.AddMessage(CustomStepsResource.MissingLinkerTable , m_ePlatform, m_ipJtxJob, m_ipDatabase, stepID, true);
          return -1;
        }

        // Sessions are created under the current user name, so an empty user stops the step.
        m_sCurrentUser = SystemUtilities.System_GetUser();
        if (string.IsNullOrEmpty(m_sCurrentUser))
        {
          RevUtilities.AddMessage(CustomStepsResource.NoCurrentUser, m_ePlatform, m_ipJtxJob, m_ipDatabase, stepID, true);
          return -1;
        }

        String sStoreInWMXDB, sStoreInWMXDB2, sReviewWS, sRevWSVersion;
        // StoreInJobDW and the older WMXDW both select storage in a data workspace; the returned
        // flag is used as the presence of each argument.
        bool bStoreInWMXDB = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.InJobDW], true, out sStoreInWMXDB);
        bool bStoreInWMXDB2 = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.WMXDW], true, out sStoreInWMXDB2);
        StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.ReviewWS], true, out sReviewWS);
        StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevWSVersion], false, out sRevWSVersion);
        StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.SessionName], true, out m_sRevSessionName);
        // Resolves the workspace and, as side effects, sets m_sVersionName and m_sRevDWID used
        // below; on failure it has already posted its own message and returns null.
        m_pRevWorkspace = GetReviewerWorkspace(jobID, job, jobManager, ref argv);

        // An empty name, for example a SessionName argument present with no value, fails the step.
        if (string.IsNullOrEmpty(m_sRevSessionName))
        {
          RevUtilities.AddMessage(CustomStepsResource.NullSessionName, m_ePlatform, m_ipJtxJob, m_ipDatabase, stepID, true);
          return -1;
        }
        // CreateRevSession returns null after posting a specific message, so the generic failure
        // message follows it.
        IRevSession pRevSession = CreateRevSession(m_sCurrentUser, m_sRevSessionName, m_pRevWorkspace, jobManager, jobID);
        if (pRevSession == null)
        {
          RevUtilities.AddMessage(CustomStepsResource.CreateSessionFailed, m_ePlatform, m_ipJtxJob, m_ipDatabase, stepID, true);
          return -1;
        }
        // Links the job to the new session by its ID; the remaining link fields are set before
        // Store writes the record.
        jobLinker.SessionID = pRevSession.SessionID;

        // Example: session 12 named Daily Review gives the message Session 12 : Daily Review
        // created successfully.
        string strMessage = "Session " + pRevSession.SessionID + " : " + pRevSession.SessionName;

        RevUtilities.AddMessage(strMessage + " created successfully.", m_ePlatform, m_ipJtxJob, m_ipDatabase, stepID, false);

        // When either data-workspace flag is set, the stored workspace ID is built from the
        // connection properties; otherwise the ReviewWS path is stored as given.
        if (bStoreInWMXDB2 || bStoreInWMXDB)
        {
          jobLinker.StoredInWMXDB = true;

          // Example: server gis01, database reviewer and data workspace ID 3 give Database
          // Servers\gis01\reviewer-3.
          string strWorspaceID = "Database Servers";
          // A Server property that cannot be read becomes --, while an unreadable Database
          // property adds nothing to the path.
          try
          {
            strWorspaceID += "\\" + m_pRevWorkspace.ConnectionProperties.GetProperty("Server").ToString();
          }
          catch { strWorspaceID += "\\--"; }
          try
          {
            strWorspaceID += "\\" + m_pRevWorkspace.ConnectionProperties.GetProperty("Database").ToString();
          }
          catch { }

          jobLinker.SessionWorkspaceID = strWorspaceID + "-" + m_sRevDWID;
        }
        else
        {
          jobLinker.StoredInWMXDB = false;
          // For a local geodatabase the stored workspace ID is the file path exactly as passed in
          // ReviewWS.
          jobLinker.SessionWorkspaceID = sReviewWS;
        }
        jobLinker.SessionName = pRevSession.SessionName;
        if (m_sVersionName != "")
        {
          jobLinker.SessionVersion = m_sVersionName;
        }
        // Store writes the link only after the session ID, storage flag, workspace ID, name and
        // version are set.
        jobLinker.Store();
        if (pRevSession != null)
        {
          // Releases the COM references held by this run; clearing m_ipRevSessionManager makes
          // CreateRevSession build a fresh manager next time.
          System.Runtime.InteropServices.Marshal.ReleaseComObject(pRevSession);
          pRevSession = null;
        }
        if (sessionManager != null)
        {
          System.Runtime.InteropServices.Marshal.ReleaseComObject(sessionManager);
          sessionManager = null;
        }
        if (m_ipRevSessionManager != null)
        {
          System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipRevSessionManager);
          m_ipRevSessionManager = null;
        }
        if (jobLinker != null)
        {
          System.Runtime.InteropServices.Marshal.ReleaseComObject(jobLinker);
          jobLinker = null;
        }
        GC.Collect();

        return 0;
      }
      catch (Exception error)
      {
        // Failures are logged to the workflow database when it is available, and COM errors
        // include their error code.
        if (m_ipDatabase != null)
        {
          string sExceptionMessage = "";
          if (error is COMException)
          {
            COMException comErr = (COMException)error;
            sExceptionMessage = string.Format("Failed to execute step with error {0} (error code={1}) {2}", comErr.Message, comErr.ErrorCode, comErr.StackTrace);
          }
          else
          {
            sExceptionMessage = string.Format("Failed to execute step with error {0} {1}", error.Message, error.StackTrace);
          }

          m_ipDatabase.LogMessage(5, 500, sExceptionMessage);
        }

        // A StepException is passed up to the caller; any other exception becomes a generic
        // failure message and -1.
        if (error is StepException)
        {
          throw error;
        }
        RevUtilities.AddMessage(string.Format(CustomStepsResource.ExecuteFailed, "Create Reviewer Session"), m_ePlatform, m_ipJtxJob, m_ipDatabase, stepID, true);
        return -1;

      }
    }

    /// <summary>
    /// Returns a new named session, or null after posting a message when permissions are missing,
    /// the workspace is null or the Reviewer schema version is not 10.3.
    /// </summary>
    private IRevSession CreateRevSession(string sUser, string sSessionName, IWorkspace ipRevWS, IJTXJobManager ipJTXJobManager, int intJobID)
    {
      IRevSession pRevSession = null;
      if (m_ipRevSessionManager == null)
      {
        m_ipRevSessionManager = new RevSessionManagerClass();
        m_ipRevSessionManager.WorkspaceContainsRevTables(ipRevWS, true);
      }
      // Without permission the method returns the session variable, which is still null.
      if (!m_ipRevSessionManager.CheckPermissions(ipRevWS))
      {
        RevUtilities.AddMessage(CustomStepsResource.RevPermissionsError, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
        return pRevSession;
      }
      string sVersionName = "";
      // A versioned workspace supplies its version name to the new session; for any other
      // workspace the name stays empty.
      IVersion ipVersion = ipRevWS as IVersion;
      if (ipVersion != null)
      {
        sVersionName = ipVersion.VersionName;
      }
      // Check the Reviewer workspace version
      string sWSVersion;
      if (ipRevWS != null)
      {
        sWSVersion = m_ipRevSessionManager.GetReviewerWorkspaceVersion(ipRevWS);

        // Only schema version 10.3 is accepted; 9.2, 9.3, 10.0 and 10.2 each get their own
        // message, and any other string is reported as missing Reviewer tables.
        if ("10.3" != sWSVersion)
        {
          if ("9.2" == sWSVersion)
          {
            RevUtilities.AddMessage(CustomStepsResource.Rev92Workspace, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
            return null;
          }
          if ("9.3" == sWSVersion)
          {
            RevUtilities.AddMessage(CustomStepsResource.Rev93Workspace, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
            return null;
          }
          if ("10.0" == sWSVersion)
          {
            RevUtilities.AddMessage(CustomStepsResource.Rev10Workspace, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
            return null;
          }
          if ("10.2" == sWSVersion)
          {
            RevUtilities.AddMessage(CustomStepsResource.Rev102Workspace, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
            return null;
          }
          RevUtilities.AddMessage(CustomStepsResource.MissingRevTable, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
          return null;
        }
      }
      else
      {
        RevUtilities.AddMessage(CustomStepsResource.UnableToAccessRevWS, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
        return null;
      }

      IWorkspace ipRevAdminWorkspace = null;
      // If the manager reports no separate admin workspace, the Reviewer workspace also serves as
      // the admin workspace.
      ipRevAdminWorkspace = m_ipRevSessionManager.GetAdminWorkspace(ipRevWS);

      if (ipRevAdminWorkspace == null)
      {
        ipRevAdminWorkspace = ipRevWS;
      }
      ISpatialReference sr = null;
      pRevSession = m_ipRevSessionManager.NewRevSession(ipRevWS, ipRevAdminWorkspace, sVersionName, sUser, null, sr);

      // The placeholder can only be filled after NewRevSession assigns the ID; for example,
      // QA_[REVSESSION:ID] with session ID 57 becomes QA_57.
      if (sSessionName.Contains("[REVSESSION:ID]"))
      {
        //replace the ID value ([REVSESSION:ID]) with the actual session ID value
        sSessionName = sSessionName.Replace("[REVSESSION:ID]", pRevSession.SessionID.ToString());
        if (string.IsNullOrEmpty(sSessionName))
        {
          // Failed to create a session because no session name was given.
          m_ipRevSessionManager.DeleteRevSession(ipRevWS, pRevSession.SessionID, false);
          RevUtilities.AddMessage(CustomStepsResource.InvalidSessionId, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
          return null;
        }
      }
      // The final name is set on the session object, and Do_Execute later copies it into the job
      // link.
      pRevSession.SessionName = sSessionName;

      ipRevWS = null;
      ipRevAdminWorkspace = null;
      return pRevSession;
    }
    /// <summary>
    /// Takes the first argument containing SessionName anywhere, strips /SessionName: and every
    /// double quote, and returns the rest, so /SessionName:"Nightly" gives Nightly; a null args
    /// array, no match, or an element that throws while being read (such as a null entry) gives
    /// false with an empty value.
    /// </summary>
    private bool GetSessionName(ref object[] args, out string sValue)
    {
      try
      {
        sValue = "";
        if (args == null) return false;

        foreach (object var in args)
        {
          string sTemp = var.ToString();
          if (sTemp.Contains("SessionName"))
          {
            sTemp = sTemp.Replace("/SessionName:", "");
            sTemp = sTemp.Replace("\"", "");
            sValue = sTemp;
            return true;
          }
        }
      }
      catch (Exception error)
      {
        ESRI.Production.Engine.ExceptionHandler.HandleException("WMX Reviewer Custom Steps", error);
      }
      sValue = "";
      return false;
    }
    /// <summary>
    /// Looks for a configured data workspace whose name matches ignoring case, and returns the
    /// first one that opens at the requested version together with its database ID.
    /// </summary>
    private bool DataWorkspaceExists(string sDWName, string strDWVersion, out IWorkspace pDataWorkspace, out string sDWID)
    {
      try
      {
        pDataWorkspace = null;
        sDWID = "";
        IJTXDatabase2 ipDB2 = (IJTXDatabase2)m_ipDatabase;
        IJTXDataWorkspaceNameSet dataWorkspaceNameSet = ipDB2.GetDataWorkspaceNames(null);
        for (int cnt = 0; cnt < dataWorkspaceNameSet.Count; cnt++)
        {
          if (dataWorkspaceNameSet[cnt].Name.ToUpper() == sDWName.ToUpper())
          {
            IWorkspace pDataWS = null;
            try
            {
              // Open failures are ignored, so a later entry with the same name can still match.
              pDataWS = m_ipDatabase.GetDataWorkspace(dataWorkspaceNameSet[cnt].DatabaseID, strDWVersion);
            }
            catch { }
            if (pDataWS != null)
            {
              pDataWorkspace = pDataWS;
              sDWID = dataWorkspaceNameSet[cnt].DatabaseID;
              return true;
            }
          }
        }
      }
      catch (Exception error)
      {
        ESRI.Production.Engine.ExceptionHandler.HandleException("WMX Reviewer Custom Steps", error);
      }
      // On no match or any exception, both out values are reset and false is returned.
      sDWID = "";
      pDataWorkspace = null;
      return false;

    }
    /// <summary>
    /// Name-only check run before the versioned open, so a missing workspace and a missing version
    /// produce different messages.
    /// </summary>
    private bool DataWorkspaceExists(string sDWName)
    {
      try
      {
        IJTXDatabase2 ipDB2 = (IJTXDatabase2)m_ipDatabase;
        IJTXDataWorkspaceNameSet dataWorkspaceNameSet = ipDB2.GetDataWorkspaceNames(null);
        for (int cnt = 0; cnt < dataWorkspaceNameSet.Count; cnt++)
        {
          if (dataWorkspaceNameSet[cnt].Name.ToUpper() == sDWName.ToUpper())
          {
            return true;
          }
        }
      }
      catch (Exception error)
      {
        ESRI.Production.Engine.ExceptionHandler.HandleException("WMX Reviewer Custom Steps", error);
      }
      return false;

    }
    /// <summary>
    /// Chooses the factory by extension anywhere in the path, ignoring case, with .MDB tested
    /// before .GDB; any other path, or an open that fails, yields null.
    /// </summary>
    private IWorkspace GetLocalDatabase(string sPath)
    {
      IWorkspace pWorkspace = null;
      try
      {
        IWorkspaceFactory pWSFactory = null;
        if (sPath.ToUpper().Contains(".MDB"))
        {
          pWSFactory = new AccessWorkspaceFactoryClass();
        }
        else if (sPath.ToUpper().Contains(".GDB"))
        {
          pWSFactory = new FileGDBWorkspaceFactoryClass();
        }
        else
        {
          return pWorkspace;
        }
        try
        {
          pWorkspace = null;
          pWorkspace = pWSFactory.OpenFromFile(sPath, 0);
        }
        catch { }
      }
      catch
      {
        return pWorkspace;
      }
      return pWorkspace;
    }
    /// <summary>
    /// Resolves the Reviewer workspace from the arguments and also stores it in m_pRevWorkspace; a
    /// null result means a message was already posted.
    /// </summary>
    private IWorkspace GetReviewerWorkspace(int jobID, IJTXJob2 ipJob, IJTXJobManager ipJobManager, ref object[] argv)
    {
      IWorkspace pRevWS = null;
      string sStoreInWMXDB, sStoreInWMXDB2, sReviewWS, sRevWSVersion;
      bool bStoreInWMXDB = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.InJobDW], true, out sStoreInWMXDB);
      bool bStoreInWMXDB2 = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.WMXDW], true, out sStoreInWMXDB2);
      StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.ReviewWS], true, out sReviewWS);
      bool bGetVersion = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevWSVersion], false, out sRevWSVersion);

      // StoreInJobDW takes precedence over WMXDW when both are present, and both require the
      // RevWSVersion argument.
      if (bStoreInWMXDB || bStoreInWMXDB2)
      {
        if (!bGetVersion)
        {
          RevUtilities.AddMessage(CustomStepsResource.ErrosRevWSMissingVersion, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
          return null;
        }
        if (bStoreInWMXDB)
        {
          // With StoreInJobDW the Reviewer workspace is the job's active data workspace, found by
          // its name.
          IJTXDatabase jobDB = ipJob.ActiveDatabase;
          if (jobDB == null)
          {
            RevUtilities.AddMessage(CustomStepsResource.NoActiveDatabase, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
            return null;
          }
          string sDWName = ipJob.ActiveDatabase.Name;
          if (string.IsNullOrEmpty(sDWName))
          {
            RevUtilities.AddMessage(CustomStepsResource.ErrorJobMissingWS, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
            return null;
          }
          sReviewWS = sDWName;
        }
        else
        {
          // With WMXDW the argument value itself names the data workspace.
          sReviewWS = sStoreInWMXDB2;
        }
        m_sVersionName = sRevWSVersion;
        // Two checks run in order: first the name must exist, then it must open at the version.
        bool bWvalid = DataWorkspaceExists(sReviewWS);
        if (!bWvalid)
        {
          RevUtilities.AddMessage(CustomStepsResource.JobDataWSNotExists, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
          return null;
        }
        bWvalid = DataWorkspaceExists(sReviewWS, m_sVersionName, out m_pRevWorkspace, out m_sRevDWID);
        if (!bWvalid)
        {
          RevUtilities.AddMessage(CustomStepsResource.JobDataWSVersionNotExists, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
          return null;
        }
      }
      else
      {
        // Otherwise ReviewWS is treated as a local .mdb or .gdb path, and no version applies.
        m_pRevWorkspace = GetLocalDatabase(sReviewWS);
        if (m_pRevWorkspace == null)
        {
          RevUtilities.AddMessage(CustomStepsResource.UnableToAccessRevWS, m_ePlatform, m_ipJtxJob, m_ipDatabase, m_iStepID, true);
          return null;
        }
        m_sVersionName = null;
      }
      pRevWS = m_pRevWorkspace;
      return pRevWS;
    }
    
    /// <summary>
    /// Shows the configuration form for the active workflow database; cancelling returns the input
    /// arguments unchanged.
    /// </summary>
    public override object[] InvokeEditor(int hWndParent, object[] argsIn)
    {
      IJTXDatabaseManager jtxDatabaseManager = new JTXDatabaseManagerClass();
      CreateReviewerSessionForm form = new CreateReviewerSessionForm(jtxDatabaseManager.GetActiveDatabase(false), m_expectedArgs);
      object[] argsOut = null;
      DialogResult res = form.ShowDialog(argsIn, out argsOut);
      if (res != DialogResult.OK)
      {
        return argsIn;
      }
      return argsOut;
    }
    /// <summary>
    /// Throws a StepException for the first rule broken and returns true only when a non-empty
    /// session name is given, a Reviewer location is given, and a data-workspace location also has
    /// a non-empty version.
    /// </summary>
    public override bool ValidateArguments(ref object[] argv) // from ICustomStep
    {
      try
      {
        string sValue = "";
        if (!GetSessionName(ref argv, out sValue))
        {
          StepException err = new StepException(CustomStepsResource.EnterSessionName);
          throw err;
        }
        if (string.IsNullOrEmpty(sValue))
        {
          StepException err = new StepException(CustomStepsResource.EnterSessionName);
          throw err;
        }
        String sStoreInWMXDB, sStoreInWMXDB2, sReviewWS, sRevWSVersion;
        bool bStoreInWMXDB = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.InJobDW], true, out sStoreInWMXDB);
        bool bStoreInWMXDB2 = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.WMXDW], true, out sStoreInWMXDB2);
        bool bReviewWS = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.ReviewWS], true, out sReviewWS);
        bool bRevWSVersion = StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.RevWSVersion], false, out sRevWSVersion);
        StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.SessionName], true, out m_sRevSessionName);

        // At least one of StoreInJobDW, WMXDW or ReviewWS must be present.
        if (!bStoreInWMXDB && !bStoreInWMXDB2 && !bReviewWS)
        {
          StepException err = new StepException(CustomStepsResource.ErrorRevWSNotSepcified);
          throw err;
        }
        // Same precedence as execution: StoreInJobDW first, then WMXDW, which also needs a
        // non-empty workspace name, and otherwise a non-empty ReviewWS.
        if (bStoreInWMXDB)
        {
          if (!bRevWSVersion)
          {
            StepException err = new StepException(CustomStepsResource.ErrosRevWSMissingVersion);
            throw err;
          }
          if (string.IsNullOrEmpty(sRevWSVersion))
          {
            StepException err = new StepException(CustomStepsResource.ErrosRevWSMissingVersion);
            throw err;
          }
        }
        else if (bStoreInWMXDB2)
        {
          if (string.IsNullOrEmpty(sStoreInWMXDB2))
          {
            StepException err = new StepException(CustomStepsResource.ErrorRevWSNotSepcified);
            throw err;
          }
          if (!bRevWSVersion)
          {
            StepException err = new StepException(CustomStepsResource.ErrosRevWSMissingVersion);
            throw err;
          }
          if (string.IsNullOrEmpty(sRevWSVersion))
          {
            StepException err = new StepException(CustomStepsResource.ErrosRevWSMissingVersion);
            throw err;
          }
        }
        else
        {
          if (bReviewWS && string.IsNullOrEmpty(sReviewWS))
          {
            StepException err = new StepException(CustomStepsResource.ErrorRevWSNotSepcified);
            throw err;
          }
        }
      }
      catch (Exception error)
      {
        // Logged the same way as in Do_Execute; a StepException goes up unchanged, and any other
        // exception is wrapped with the original as its inner exception.
        if (m_ipDatabase != null)
        {
          string sExceptionMessage = "";
          if (error is COMException)
          {
            COMException comErr = (COMException)error;
            sExceptionMessage = string.Format("Failed to execute step with error {0} (error code={1}) {2}", comErr.Message, comErr.ErrorCode, comErr.StackTrace);
          }
          else
          {
            sExceptionMessage = string.Format("Failed to execute step with error {0} {1}", error.Message, error.StackTrace);
          }

          m_ipDatabase.LogMessage(5, 500, sExceptionMessage);
        }

        if (error is StepException)
        {
          throw error;
        }

        throw new System.Exception(string.Format(CustomStepsResource.ExecuteFailed, CustomStepsResource.MessageBoxCaption), error);
      }

      return true;
    }
    #endregion
  }
}
