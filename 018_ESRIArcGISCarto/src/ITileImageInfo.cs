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
    /// It declares no members. Casting to it only asks the object, through QueryInterface, whether
    /// it supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D4B7A4AC-510F-4E15-A04E-A641ABEE520C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITileImageInfo
    {
    }
}
