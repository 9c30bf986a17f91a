// Written from its callers: the dialog that picks one of a job's Reviewer sessions.
using System;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.CustomSteps.Engine
{
    public interface ISelectRevSession
    {
        void Initialize(string strRevSessionName, IWorkspace ipRevWorkspace, ITable ipLinkerTable, int intJobID, string strRevWSVersion);
        int ShowDialog();
        int ReviewerSessionID { get; }
        bool WasCanceled { get; }
    }
}
