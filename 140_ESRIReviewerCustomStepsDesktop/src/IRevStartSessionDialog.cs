// Written from its callers: the dialog that starts a Reviewer session for a job.
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.JTX;

namespace ESRI.Reviewer.CustomSteps.Engine
{
    public interface IRevStartSessionDialog
    {
        void ShowDialog(int lngHandle, IJTXJob ipJTXJob, ITable ipJTXREVLinkerTable);
        bool WasCanceled { get; }
        int ReviewerSessionID { get; }
    }
}
