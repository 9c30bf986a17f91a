// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a member-less COM interface, so a cast to it only queries the COM object for this
    /// GUID.
    /// </summary>
    [ComImport, Guid("DEEA56BE-3B48-42C4-9A12-3B14ED058FD3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRasterOutputSettings
    {
    }
}
