// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Declares an IUnknown-based interface with an empty body; code can cast to it and hold the
    /// reference, but cannot invoke anything through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7F058026-CD78-4455-BCC7-636ED5BB28AA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRouteMeasurePointLocation
    {
    }
}
