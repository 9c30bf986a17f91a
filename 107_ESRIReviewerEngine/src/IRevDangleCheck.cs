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
    /// Has no methods, so a reference of this type only shows that the COM object answered a query
    /// for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C152E86B-439B-4B62-A279-220E77DB6987"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevDangleCheck
    {
    }
}
