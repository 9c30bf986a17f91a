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
    /// It declares no members, so a reference of this type can only be passed along, cast to
    /// another interface or released; it makes no native calls itself.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("71F72C00-5644-4BA8-9573-F9196011F119"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConstructableResourceFilter
    {
    }
}
