// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface with no members, so a cast to it only asks the COM object for this
    /// GUID.
    /// </summary>
    [ComImport, Guid("2DAB6AF6-21D9-4900-A493-C8ABB91BDCAD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPictureMarkerSymbol
    {
    }
}
