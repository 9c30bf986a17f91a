// Stands in for the workflow manager's IJTXDataWorkspaceNameSet interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXDataWorkspaceNameSet
    {
        int Count { get; }
        IJTXDataWorkspaceName this[int index] { get; }
    }
}
