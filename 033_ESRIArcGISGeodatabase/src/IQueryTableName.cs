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
    /// A COM interface reached through IUnknown that declares no members, so it serves only as a
    /// type: casting an object to it asks for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F7E5DCF3-A1B1-49D7-97BC-4440FB06E36A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IQueryTableName
    {
    }
}
