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
    /// COM interface imported by GUID, based on IUnknown rather than IDispatch and declaring no
    /// members. A cast to it only performs a QueryInterface check.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("91864496-CB04-4DA2-88F2-DA1FB7ABD61E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface I3DProperties
    {
    }
}
