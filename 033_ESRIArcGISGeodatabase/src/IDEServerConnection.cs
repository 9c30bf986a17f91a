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
    /// Declares no members, so its only use in code is as a cast target or an argument type; the
    /// cast queries for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D50A5062-6406-4542-9D40-71940D512EB8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEServerConnection
    {
    }
}
