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
        public readonly List<string> LoggedMessages = new List<string>();
        public int WorkspaceRequests;
        public readonly HostJobManager Jobs = new HostJobManager();

        public string Alias { get { return "HostWorkflow"; } }
        public string Name { get { return "HostWorkflow"; } }
        public IJTXConfigurationManagerEx ConfigurationManager { get { return null; } }
        public IJTXJobManager JobManager { get { return Jobs; } }
        public IWorkspace JTXWorkspace { get { WorkspaceRequests++; return null; } }
        public void LogMessage(int messageType, int messageCode, string message) { LoggedMessages.Add(message); }
        public IWorkspace GetDataWorkspace(string databaseID, string versionName) { throw new NotSupportedException(); }
        public IJTXDataWorkspaceName GetDataWorkspaceName(string databaseID) { throw new NotSupportedException(); }
        public IJTXDataWorkspaceNameSet GetDataWorkspaceNames(object filter) { throw new NotSupportedException(); }
    }

    internal class HostJobManager : IJTXJobManager
    {
        public int JobRequests;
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
        public int DataWorkspaceCount { get { return 0; } }
        public IJTXWorkspaceConfiguration get_DataWorkspace(int index) { throw new ArgumentOutOfRangeException("index"); }
    }
}
