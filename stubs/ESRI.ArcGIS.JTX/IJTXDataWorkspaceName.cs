// Stands in for the workflow manager's IJTXDataWorkspaceName interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXDataWorkspaceName
    {
        string DatabaseID { get; }
        string Name { get; }
        string Version { get; }
    }
}
