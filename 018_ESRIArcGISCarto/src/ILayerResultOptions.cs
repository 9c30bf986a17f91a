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
    /// Imports a COM interface as an IUnknown-derived vtable type with no declared methods. A
    /// successful cast only shows that the object answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E9DFD20E-1AD1-4532-BBDD-3FB7C438F9FC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerResultOptions
    {
    }
}
