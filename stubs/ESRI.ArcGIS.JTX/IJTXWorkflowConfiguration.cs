// Stands in for the workflow manager's IJTXWorkflowConfiguration interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXWorkflowConfiguration
    {
        IJTXStep GetStep(int stepID);
    }
}
