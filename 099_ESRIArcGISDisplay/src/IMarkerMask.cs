// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An IUnknown COM interface with its GUID and no declared members; it gives callers a type to
    /// hold or cast, not methods to call.
    /// </summary>
    [ComImport, Guid("2C5D8EF3-A1B3-47C2-BF01-921301663554"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarkerMask
    {
    }
}
