// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Declares no members; in this code it serves only as the parameter type for IGeoProcessor's
    /// RegisterGeoProcessorEvents and UnRegisterGeoProcessorEvents.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BE0AB88E-35F1-4A02-B490-03761CF09DF7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeoProcessorEvents
    {
    }
}
