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
    [ComImport, Guid("60C2CD6C-0969-4E88-BEBB-23F5ECFFEA9E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarkerTextBackground
    {
    }
}
