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
    /// Has only a GUID: a COM object can be type-tested or cast to it, but the interface declares
    /// no properties or methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9C4E8FD1-945B-4C91-9DF2-0BEB2292902A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkDiagramName
    {
    }
}
