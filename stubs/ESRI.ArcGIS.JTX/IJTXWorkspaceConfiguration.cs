// Stands in for the workflow manager's IJTXWorkspaceConfiguration interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXWorkspaceConfiguration
    {
        string DatabaseID { get; }
        string Name { get; }
    }
}
