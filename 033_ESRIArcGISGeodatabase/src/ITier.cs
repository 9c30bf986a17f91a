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
    /// An empty COM interface; a reference of this type can be held or passed, and casting to it
    /// queries for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AA29DAF0-EB2F-4B28-9501-F2A2E349E696"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITier
    {
    }
}
