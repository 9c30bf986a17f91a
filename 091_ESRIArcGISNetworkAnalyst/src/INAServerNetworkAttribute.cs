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
    /// An IUnknown-based COM interface with no members: casting to it asks the COM object through
    /// QueryInterface for this interface ID and exposes no callable slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0ADA4A32-04F3-4B86-A2CA-18B5DE2A853B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerNetworkAttribute
    {
    }
}
