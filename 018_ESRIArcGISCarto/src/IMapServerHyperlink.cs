// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// An empty interface body means no vtable slots beyond IUnknown; a cast to it still works if
    /// the COM object reports support for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("88579DA8-AD90-4CB5-B112-CD6A0CBAD751"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerHyperlink
    {
    }
}
