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
    /// A memberless IUnknown-based COM interface; a cast to it succeeds only when the COM object
    /// supports this ID, and it exposes nothing callable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EB19703F-9EE9-422C-AEFB-AC87C4A02BB8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerSolverResults
    {
    }
}
