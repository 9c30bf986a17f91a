// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Gives a COM interface a managed identity through its GUID and IUnknown layout. An
    /// InvalidCastException results when a wrapped object refuses QueryInterface for it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BFD586AE-1200-4337-B171-338C2F3822DD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILegendInfo
    {
    }
}
