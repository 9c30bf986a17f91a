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
    [ComImport, Guid("BE4B73E4-2FB4-41F6-B092-ACABEBB769D4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPictureFillSymbol
    {
    }
}
