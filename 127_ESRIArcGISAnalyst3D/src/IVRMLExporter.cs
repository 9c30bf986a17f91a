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
    /// Empty IUnknown-based COM interface. Code can test for or hold it through a cast, but cannot
    /// call anything through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("564237BA-490C-4750-A431-17EA87C8924C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVRMLExporter
    {
    }
}
