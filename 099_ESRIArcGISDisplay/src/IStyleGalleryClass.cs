// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no callable members; casting to it only runs
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, Guid("6823D006-4D01-4FD9-9830-1A6657DA066A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStyleGalleryClass
    {
    }
}
