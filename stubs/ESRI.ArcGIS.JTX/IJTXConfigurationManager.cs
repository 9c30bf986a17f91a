// Stands in for the workflow manager's IJTXConfigurationManager interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXConfigurationManager : IJTXConfiguration
    {

    }
}
