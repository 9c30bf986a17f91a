/*
 * Declares a COM interface for a network analysis server. Callers can list the layer names of a
 * given type, fetch a layer's network description or solver parameters by name, and pass those
 * parameters back to Solve to get results.
 */
using ESRI.ArcGIS.Geoprocessing;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    [Guid("7d270900-1f97-4c6f-8505-d6afcf807bb6")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]

    public interface INAServer
    {
        string[] GetNALayerNames([In] esriNAServerLayerType layerType);
        [return: MarshalAs(UnmanagedType.Interface)]
        INAServerNetworkDescription GetNetworkDescription([In, MarshalAs(UnmanagedType.BStr)] string NALayerName);
        [return: MarshalAs(UnmanagedType.Interface)]
        INAServerSolverParams GetSolverParameters([In, MarshalAs(UnmanagedType.BStr)] string NALayerName);
        [return: MarshalAs(UnmanagedType.Interface)]
        INAServerSolverResults Solve([In, MarshalAs(UnmanagedType.Interface)] INAServerSolverParams NAServerSolverParams);
    }

}
