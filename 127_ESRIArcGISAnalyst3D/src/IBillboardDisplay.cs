// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// IUnknown-based interface imported by GUID with no members. Code can only test for it or hold
    /// references through casts.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("50B58CC4-8AA6-4B25-8C35-A9B84138242B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBillboardDisplay
    {
    }
}
