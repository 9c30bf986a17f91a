// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface with no members, bound only to its GUID. A cast to it issues QueryInterface on
    /// the native object and fails when the object does not support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CBB598D6-711E-4A18-9056-70DAF9BD076F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevFullDatabaseFilter
    {

    }
}
