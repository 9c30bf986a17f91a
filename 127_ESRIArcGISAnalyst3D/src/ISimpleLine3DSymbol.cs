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
    /// IUnknown-based interface with no members. SimpleLine3DSymbol inherits it, so a cast to it
    /// only checks QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3070CB90-59FA-41EF-A690-BE073C1CC4DA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISimpleLine3DSymbol
    {
    }
}
