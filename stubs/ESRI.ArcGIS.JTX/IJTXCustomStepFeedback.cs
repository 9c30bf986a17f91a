// Stands in for the workflow manager's IJTXCustomStepFeedback interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXCustomStepFeedback
    {
    }
}
