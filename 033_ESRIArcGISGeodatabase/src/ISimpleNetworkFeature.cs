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
    /// An empty COM interface; code can test whether an object supports it by casting, which calls
    /// QueryInterface with this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7D8FEC4B-F567-4B16-BEB2-FC94617652A9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISimpleNetworkFeature
    {
    }
}
