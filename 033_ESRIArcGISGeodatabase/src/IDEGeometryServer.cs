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
    /// Nothing callable is declared. Casting to it queries the COM object and throws if this Guid
    /// is unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6C491CED-435F-4BC0-B91F-1D683251AB8D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEGeometryServer
    {
    }
}
