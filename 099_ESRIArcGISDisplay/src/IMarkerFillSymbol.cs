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
    [ComImport, Guid("E63101BC-AF22-4181-A646-B75D44501D4A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarkerFillSymbol
    {
    }
}
