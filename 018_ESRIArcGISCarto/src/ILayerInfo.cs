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
    /// Binds this managed type to a COM interface GUID with an IUnknown-only layout. Having no
    /// members, it serves only for type checks, casts and passing references.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C83842FA-F094-462F-BC00-6723C0DB5F4A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerInfo
    {
    }
}
