// Stands in for the workflow manager's IJTXConfiguration interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXConfiguration
    {
        IJTXActivityType GetActivityType(string activityTypeName);
        IJTXStepType GetStepTypeByID(int stepTypeID);
    }
}
