// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface with no members; casting to it only asks the COM object for this
    /// interface GUID.
    /// </summary>
    [ComImport, Guid("8BD80282-4E6E-45E0-A11A-B44E6A8585CC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarkerPlacement
    {
    }
}
