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
    [ComImport, Guid("A4F965A3-8E31-4729-953B-0D0FF40F3D27"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarkerLineSymbol
    {
    }
}
