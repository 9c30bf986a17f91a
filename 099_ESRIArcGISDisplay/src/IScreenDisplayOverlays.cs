// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An IUnknown-based COM interface with no members: casting a COM object to it runs
    /// QueryInterface for its GUID but exposes nothing to call.
    /// </summary>
    [ComImport, Guid("B9438943-6FB3-4B4F-9ED0-7D5853535717"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IScreenDisplayOverlays
    {
    }
}
