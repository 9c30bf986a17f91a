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
    /// Declares no members, so a managed cast to it does nothing more than ask the COM object
    /// whether it supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D509E49-73C5-4811-9B51-B4769E107371"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEventSource
    {
    }
}
