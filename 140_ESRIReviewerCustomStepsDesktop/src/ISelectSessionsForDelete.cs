// Written from its callers: the dialog that picks the Reviewer sessions of a job to delete.
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.CustomSteps.Engine
{
    public interface ISelectSessionsForDelete
    {
        void Initialize(ITable ipLinkerTable, int intJobID);
        int ShowDialog();
        ILongArray ReviewerSessionIDs { get; }
    }
}
