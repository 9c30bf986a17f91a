// Stands in for the workflow manager's IJTXJobManager interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXJobManager
    {
        IJTXJob GetJob(int jobID);
    }
}
