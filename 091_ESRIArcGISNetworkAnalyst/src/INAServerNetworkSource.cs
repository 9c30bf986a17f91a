// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Declares an empty IUnknown-based COM interface; it serves only as a cast target, which makes
    /// the runtime query the COM object for this interface ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1CB7B12B-9546-4A08-A14B-A296E9EDF4D2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerNetworkSource
    {
    }
}
