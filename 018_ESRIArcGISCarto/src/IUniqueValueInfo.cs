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
    /// It has no members. Casting to it only asks, through QueryInterface, whether the object
    /// supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B48779FA-A43C-4CB3-B69D-C6178B5E5835"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUniqueValueInfo
    {
    }
}
