// Stands in for the workflow manager's job-to-Reviewer-session link (not served): it keeps a job's Reviewer
// session in the workflow database's session linker table (JTX_REV_SESSION_XREF: JOB_ID, REV_SESSION_ID).
using System;
using System.IO;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.JTX
{
    public class RevJobLinkClass : IRevJobLink
    {
        private const string LinkerTableName = "JTX_REV_SESSION_XREF";
        private IJTXDatabase m_ipDatabase;
        private ITable m_ipLinkerTable;
        private int m_iJobID;

        public int SessionID { get; set; }
        public string SessionName { get; set; }
        public string SessionVersion { get; set; }
        public string SessionWorkspaceID { get; set; }
        public bool StoredInWMXDB { get; set; }

        /// <summary>
        /// Binds the link to a job of the given database (the host's active one when null) and opens the linker
        /// table; throws when the table can't be reached.
        /// </summary>
        public virtual void Initialize(IJTXDatabase ipDatabase, int jobID, bool createLinkerTable)
        {
            m_ipDatabase = ipDatabase ?? JTXHost.ActiveDatabase;
            if (m_ipDatabase == null)
                throw new InvalidOperationException("The workflow manager host has no active database.");
            m_iJobID = jobID;
            m_ipLinkerTable = GetSessionLinkerTable(m_ipDatabase.JTXWorkspace);
            if (m_ipLinkerTable == null)
                throw new InvalidOperationException("The session linker table " + LinkerTableName + " can't be reached.");
        }

        /// <summary>
        /// The linker table of the workflow workspace; null without a workspace.
        /// </summary>
        public virtual ITable GetSessionLinkerTable(IWorkspace ipJTXWorkspace)
        {
            IFeatureWorkspace ipFeatureWorkspace = ipJTXWorkspace as IFeatureWorkspace;
            if (ipFeatureWorkspace == null)
                return null;
            return ipFeatureWorkspace.OpenTable(LinkerTableName);
        }

        /// <summary>
        /// Writes the job's link row (job and session).
        /// </summary>
        public virtual void Store()
        {
            if (m_ipLinkerTable == null)
                throw new InvalidOperationException("The link is not initialized.");
            IRow ipRow = m_ipLinkerTable.CreateRow();
            ipRow.set_Value(ipRow.Fields.FindField("JOB_ID"), m_iJobID);
            ipRow.set_Value(ipRow.Fields.FindField("REV_SESSION_ID"), SessionID);
            ipRow.Store();
        }

        /// <summary>
        /// The Reviewer workspace of the session: a data workspace of the workflow database (by its ID) or a
        /// workspace file on disk.
        /// </summary>
        public virtual IWorkspace GetSessionWorkspace(string workspaceLocation, bool inDataWorkspace)
        {
            if (inDataWorkspace)
            {
                IJTXDatabase2 ipDatabase = m_ipDatabase as IJTXDatabase2;
                if (ipDatabase == null)
                    throw new InvalidOperationException("The link has no workflow database.");
                return ipDatabase.GetDataWorkspace(workspaceLocation, SessionVersion ?? "");
            }
            if (string.IsNullOrEmpty(workspaceLocation) || !(File.Exists(workspaceLocation) || Directory.Exists(workspaceLocation)))
                throw new FileNotFoundException("The Reviewer workspace is not there.", workspaceLocation);
            IWorkspaceFactory ipFactory = workspaceLocation.EndsWith(".gdb", StringComparison.OrdinalIgnoreCase)
                ? (IWorkspaceFactory)Activator.CreateInstance(Type.GetTypeFromProgID("esriDataSourcesGDB.FileGDBWorkspaceFactory", true))
                : (IWorkspaceFactory)Activator.CreateInstance(Type.GetTypeFromProgID("esriDataSourcesGDB.AccessWorkspaceFactory", true));
            return ipFactory.OpenFromFile(workspaceLocation, 0);
        }

        /// <summary>
        /// Where the job's batch-job log goes: Job&lt;id&gt;\Job&lt;id&gt;_BatchJob.log under the temp folder.
        /// </summary>
        public virtual string GetBatchJobLogPath()
        {
            string strFolder = Path.Combine(Path.GetTempPath(), "Job" + m_iJobID);
            return Path.Combine(strFolder, "Job" + m_iJobID + "_BatchJob.log");
        }
    }
}
