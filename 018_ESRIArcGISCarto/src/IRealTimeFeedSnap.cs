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
    /// Declares a COM interface with no members; casting a COM object to it only checks that the
    /// object supports this GUID, and exposes no calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E2FDC59F-5973-4EA8-A7D1-3561DF4752BC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRealTimeFeedSnap
    {
    }
}
