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
    /// A member-less IUnknown interface that serves only as a typed reference; a cast succeeds when
    /// QueryInterface accepts this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F6E59C87-13D1-4CDB-A6DD-39D7471106D4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableName
    {
    }
}
