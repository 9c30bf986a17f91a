// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Output
{
    /// <summary>
    /// Memberless COM-imported interface, IUnknown-based and flagged for OLE automation; its GUID
    /// lets code query or cast to it, but nothing can be called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B88A8A2F-E0A6-4BFB-8E0B-4B22CFA04E6E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPrintAndExportPageOptions
    {
    }
}
