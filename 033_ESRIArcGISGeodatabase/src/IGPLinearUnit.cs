// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares an empty IUnknown-based COM interface, identified by its GUID, so a cast only
    /// checks support through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E3EDA038-C2D6-4EF2-8899-DAB8E3F779A7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPLinearUnit
    {
    }
}
