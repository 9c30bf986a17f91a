// Stands in for the workflow manager's IJTXDatabase2 interface (not served): the members the custom steps call.
using System;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.JTX
{
    public interface IJTXDatabase2 : IJTXDatabase
    {
        IWorkspace GetDataWorkspace(string databaseID, string versionName);
        IJTXDataWorkspaceName GetDataWorkspaceName(string databaseID);
        IJTXDataWorkspaceNameSet GetDataWorkspaceNames(object filter);
    }
}
