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
    /// A memberless IUnknown-based COM interface; a cast to it issues a QueryInterface for this ID
    /// and succeeds only if the underlying object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1150C479-6D3C-4C9F-A8BA-32F1DCAAA697"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerLocations
    {
    }
}
