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
    /// A memberless IUnknown-based COM interface; casting a runtime-callable wrapper to it checks
    /// support for this interface ID through QueryInterface and adds nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E1435D9F-E427-45C3-915A-8A32B012B169"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerNetworkDirections
    {
    }
}
