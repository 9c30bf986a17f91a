// Stands in for the workflow manager's IJTXStep interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXStep
    {
        int StepTypeID { get; }
    }
}
