// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Declares no members, so casting a COM object to it only asks that object, by this GUID,
    /// whether it supports the interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1F9A5D78-0F65-4B7D-9C72-1F61699888B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPolygonArray
    {
    }
}
