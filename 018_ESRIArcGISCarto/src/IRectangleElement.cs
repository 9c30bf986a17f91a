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
    /// An IUnknown-based COM interface that declares nothing, flagged for OLE Automation; a cast to
    /// it is a pure support test for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BDEFA39A-0DDE-4BBA-A755-C21E88C210CF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRectangleElement
    {
    }
}
