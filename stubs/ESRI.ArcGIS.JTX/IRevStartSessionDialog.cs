// Stands in for the workflow manager's Reviewer session dialog interface (not served): what the host calls on
// the dialog that picks a job's Reviewer session.
using System;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.JTX
{
    public interface IRevStartSessionDialog
    {
        void ShowDialog(int lngHandle, IJTXJob ipJTXJob, ITable ipJTXREVLinkerTable);
        bool WasCanceled { get; }
        int ReviewerSessionID { get; }
    }
}
