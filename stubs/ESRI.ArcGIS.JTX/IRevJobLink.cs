// Stands in for the workflow manager's job-to-Reviewer-session link interface (not served): the members the
// custom steps call.
using System;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.JTX
{
    public interface IRevJobLink
    {
        void Initialize(IJTXDatabase ipDatabase, int jobID, bool createLinkerTable);
        int SessionID { get; set; }
        string SessionName { get; set; }
        string SessionVersion { get; set; }
        string SessionWorkspaceID { get; set; }
        bool StoredInWMXDB { get; set; }
        void Store();
        ITable GetSessionLinkerTable(IWorkspace ipJTXWorkspace);
        IWorkspace GetSessionWorkspace(string workspaceLocation, bool inDataWorkspace);
        string GetBatchJobLogPath();
    }
}
