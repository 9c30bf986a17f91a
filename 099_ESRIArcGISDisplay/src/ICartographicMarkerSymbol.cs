// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An empty IUnknown-derived COM interface. Its only use is as a typed handle for casting
    /// between interfaces.
    /// </summary>
    [ComImport, Guid("18C1D0B7-20C5-42C6-8921-ADCAEACF55F7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICartographicMarkerSymbol
    {
    }
}
