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
    /// Base interface for the animation types here, declaring no members. Casting an object to it
    /// performs only a QueryInterface for its GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3554D958-CB44-4556-B52F-55A502DBBBEB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnimationType
    {
    }
}
