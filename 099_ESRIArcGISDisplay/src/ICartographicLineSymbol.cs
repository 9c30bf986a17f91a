// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members under its GUID. Code can test or cast to it, but cannot invoke anything
    /// through it.
    /// </summary>
    [ComImport, Guid("4EA73A72-3C11-473C-AB8B-6E6D6E37AD89"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICartographicLineSymbol
    {
    }
}
