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
    /// Names a COM interface by IID alone; with no members, casting an object to it only queries
    /// whether that object supports this interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B9B42567-A119-443F-95CF-F6A3237F29EF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyClassName
    {
    }
}
