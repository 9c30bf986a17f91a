// Stands in for the workflow manager's IJTXConfigurationManagerEx interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXConfigurationManagerEx : IJTXConfigurationManager
    {

    }
}
