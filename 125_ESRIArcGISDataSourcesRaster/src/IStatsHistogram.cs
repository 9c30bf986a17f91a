// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares a memberless COM interface, usable from managed code only as a type to cast or
    /// query a COM object by this GUID, never to call through.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4A408D39-1318-4EEA-ABC1-EA1A6C99B7EC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStatsHistogram
    {
    }
}
