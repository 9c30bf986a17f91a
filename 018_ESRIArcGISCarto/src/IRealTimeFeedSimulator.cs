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
    /// A memberless COM interface with the IUnknown layout; a cast to it succeeds only if the
    /// object answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F15FD65A-1C24-455D-A426-A5AB8057CC25"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRealTimeFeedSimulator
    {
    }
}
