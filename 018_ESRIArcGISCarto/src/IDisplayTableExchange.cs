// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares a memberless, automation-flagged COM interface. Code can only cast to it, hold it
    /// or pass it on, and the cast succeeds only if the object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2B506E46-8179-4A12-96D4-269B1DE97FE3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDisplayTableExchange
    {
    }
}
