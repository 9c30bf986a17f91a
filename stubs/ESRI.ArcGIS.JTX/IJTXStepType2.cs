// Stands in for the workflow manager's IJTXStepType2 interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXStepType2 : IJTXStepType
    {
        jtxStepTypePlatform SupportedPlatform { get; }
    }
}
