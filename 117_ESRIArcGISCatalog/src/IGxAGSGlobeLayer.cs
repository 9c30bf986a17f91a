// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Declares nothing to call. An as-cast to it gives the same object seen through this GUID when
    /// supported, or null when QueryInterface fails.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BABF1788-F39C-433D-8B07-0D9241A3B66D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSGlobeLayer
    {
    }
}
