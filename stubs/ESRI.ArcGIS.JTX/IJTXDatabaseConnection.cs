// Stands in for the workflow manager's IJTXDatabaseConnection interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXDatabaseConnection
    {
        int DataWorkspaceCount { get; }
        IJTXWorkspaceConfiguration get_DataWorkspace(int index);
    }
}
