// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Has no methods or properties. Holding an IBasicMarkerSymbol reference gives identity and
    /// casting, but no callable members.
    /// </summary>
    [ComImport, Guid("4EC28A3D-12CF-4DB8-8709-E26686BCBC2B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBasicMarkerSymbol
    {
    }
}
