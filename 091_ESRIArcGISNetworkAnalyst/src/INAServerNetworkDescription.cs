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
    /// Declares an IUnknown-based COM interface with no members; a cast to it performs only a
    /// QueryInterface for this ID and throws InvalidCastException when the object declines.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D9579F3E-5161-4932-890E-29B0FB48BEE6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerNetworkDescription
    {
    }
}
