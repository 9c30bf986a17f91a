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
    /// Member-less interface. A cast to it works only when QueryInterface for the Guid above
    /// succeeds.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5B7E415B-2B4F-4180-8AEB-4C6B102576B2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEGeometryServerType
    {
    }
}
