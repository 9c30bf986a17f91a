// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An IUnknown-based COM interface with no members. It serves for casts and for passing
    /// references, and nothing can be called through it.
    /// </summary>
    [ComImport, Guid("F5C274E6-01D6-4C51-98E1-227C3C7BBE4B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArrowMarkerSymbol
    {
    }
}
