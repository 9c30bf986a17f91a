// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Declares no methods, so a reference of this type only shows, through its GUID, that the COM
    /// object supports the interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F2C2C9C3-7FCF-44C0-84B4-F137C047841A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDBGridPoint
    {
    }
}
