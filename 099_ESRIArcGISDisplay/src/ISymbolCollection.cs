// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An IUnknown-based COM interface with no members; a cast to it only performs QueryInterface
    /// for this GUID.
    /// </summary>
    [ComImport, Guid("A39A200C-C90A-417F-9AC0-A2A3D24AB3AC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbolCollection
    {
    }
}
