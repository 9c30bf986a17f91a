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
    /// Reads one integer property named SQLPrivileges from a COM object; an int needs no MarshalAs,
    /// and nothing can be set here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D3AD2D80-12DE-432E-9810-74C6C3A09C98"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISQLPrivilege
    {
        int SQLPrivileges { get; }
    }
}
