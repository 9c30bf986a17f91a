/*
 * Answers the workflow database, job manager, job, connection and workspace interfaces with fixed
 * values and counters, so a test can see what a step logged and asked for. A test hands a
 * HostDatabase to a step or to JTXHost. Its JobManager is the same HostJobManager held in Jobs,
 * and its data-workspace calls build HostFileWorkspace and HostDataWorkspace objects. A
 * HostConnection set on JTXHost lists the configured data workspaces by name, and
 * HostDataWorkspace turns each name into a database ID.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.JTX;

namespace ESRI.Production.CustomSteps.Engine.Tests
{
    /// <summary>
    /// The workflow database the host hands the steps: records what the steps log and ask for.
    /// </summary>
    internal class HostDatabase : IJTXDatabase2
    {
        /// <summary>
        /// Only the message text is kept; the type and code are dropped, so a test can count logged
        /// messages but not tell their kind apart.
        /// </summary>
        public readonly List<string> LoggedMessages = new List<string>();
        /// <summary>
        /// Goes up on each read of JTXWorkspace, so a step that throws before touching its
        /// workspace leaves it at 0.
        /// </summary>
        public int WorkspaceRequests;
        public readonly HostJobManager Jobs = new HostJobManager();

        public string Alias { get { return "HostWorkflow"; } }
        public string Name { get { return "HostWorkflow"; } }
        public IJTXConfigurationManagerEx ConfigurationManager { get { return null; } }
        public IJTXJobManager JobManager { get { return Jobs; } }
        /// <summary>
        /// The request is counted before null is returned, so a read whose result is ignored still
        /// shows up.
        /// </summary>
        public IWorkspace JTXWorkspace { get { WorkspaceRequests++; return null; } }
        public void LogMessage(int messageType, int messageCode, string message) { LoggedMessages.Add(message); }
        /// <summary>
        /// Whatever ID and version are asked for, a new local workspace that is not versioned comes
        /// back, so the editors list no versions for it.
        /// </summary>
        public IWorkspace GetDataWorkspace(string databaseID, string versionName) { return new HostFileWorkspace(); }
        public IJTXDataWorkspaceName GetDataWorkspaceName(string databaseID) { return new HostDataWorkspace(databaseID); }
        public IJTXDataWorkspaceNameSet GetDataWorkspaceNames(object filter) { throw new NotSupportedException(); }
    }

    internal class HostJobManager : IJTXJobManager
    {
        public int JobRequests;
        /// <summary>
        /// Each lookup is counted and builds a new job; nothing is cached, so two calls for ID 7
        /// give two objects.
        /// </summary>
        public IJTXJob GetJob(int jobID) { JobRequests++; return new HostJob(jobID); }
    }

    internal class HostJob : IJTXJob
    {
        private readonly int m_iID;
        public HostJob(int id) { m_iID = id; }
        public int ID { get { return m_iID; } }
        public string Name { get { return "Job " + m_iID; } }
        public IJTXAttachmentSet Attachments { get { throw new NotSupportedException(); } }
        public int AddAttachment(string filePath, jtxFileStorageType storageType, string description) { throw new NotSupportedException(); }
        public void DeleteAttachment(int attachmentID) { throw new NotSupportedException(); }
        public void LogJobAction(IJTXActivityType activityType, ESRI.ArcGIS.esriSystem.IPropertySet properties, string comment) { throw new NotSupportedException(); }
    }

    internal class HostConnection : IJTXDatabaseConnection
    {
        private readonly string[] m_strDataWorkspaces;
        /// <summary>
        /// With params, new HostConnection() has no data workspaces and new
        /// HostConnection("Parcels") has one. get_DataWorkspace indexes this array, so an index
        /// past its end throws.
        /// </summary>
        public HostConnection(params string[] dataWorkspaces) { m_strDataWorkspaces = dataWorkspaces; }
        public int DataWorkspaceCount { get { return m_strDataWorkspaces.Length; } }
        public IJTXWorkspaceConfiguration get_DataWorkspace(int index) { return new HostDataWorkspace(m_strDataWorkspaces[index]); }
    }

    /// <summary>
    /// A configured data workspace: its name is its database ID, its stored version is empty.
    /// </summary>
    internal class HostDataWorkspace : IJTXWorkspaceConfiguration, IJTXDataWorkspaceName
    {
        public HostDataWorkspace(string name) { Name = name; }
        /// <summary>
        /// The ID is the name, so stored arguments naming "Parcels" match the workspace configured
        /// as "Parcels".
        /// </summary>
        public string DatabaseID { get { return Name; } }
        public string Name { get; private set; }
        public string Version { get { return ""; } }
    }

    /// <summary>
    /// A file geodatabase: a workspace that is not versioned.
    /// </summary>
    internal class HostFileWorkspace : IWorkspace
    {
        public IEnumDatasetName get_DatasetNames(esriDatasetType DatasetType) { throw new NotSupportedException(); }
        public IEnumDataset get_Datasets(esriDatasetType DatasetType) { throw new NotSupportedException(); }
        public bool IsDirectory() { return true; }
        public bool Exists() { return true; }
        public void ExecuteSQL(string sqlStmt) { throw new NotSupportedException(); }
        public string PathName { get { return "/data/parcels.gdb"; } }
        public ESRI.ArcGIS.esriSystem.IPropertySet ConnectionProperties { get { throw new NotSupportedException(); } }
        public esriWorkspaceType Type { get { return esriWorkspaceType.esriLocalDatabaseWorkspace; } }
        public IWorkspaceFactory WorkspaceFactory { get { throw new NotSupportedException(); } }
    }
}
