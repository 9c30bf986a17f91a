// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares a memberless COM interface known by its GUID; casting a COM object to it runs
    /// QueryInterface and throws InvalidCastException if it is missing.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("901C42FF-5EDA-45A0-8C8C-7AFD05263747"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPMessageManager
    {
    }
}
