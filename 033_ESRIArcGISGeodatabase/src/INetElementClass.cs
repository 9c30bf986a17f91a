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
    /// Holds an interface identity and nothing callable, so it can serve only for type tests or
    /// typed references to a COM object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EF12771C-A8E6-4EE0-B860-8B6365DEA129"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetElementClass
    {
    }
}
