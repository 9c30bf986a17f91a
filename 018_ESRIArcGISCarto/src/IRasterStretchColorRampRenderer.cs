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
    /// A memberless COM interface flagged for OLE Automation; a cast to it succeeds only when the
    /// underlying object supports this GUID, and it exposes no calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("84868835-3C78-4575-869B-F5B715A0D1A2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterStretchColorRampRenderer
    {
    }
}
