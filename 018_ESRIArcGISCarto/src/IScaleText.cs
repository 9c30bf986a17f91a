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
    /// A memberless COM interface flagged for OLE Automation; casting to it only tests whether the
    /// COM object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B795D7A2-A4B3-4A44-BA15-34AA423342DD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IScaleText
    {
    }
}
