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
    /// Binds a GUID to an IUnknown-derived interface type with no members. A failed cast to it
    /// throws InvalidCastException, while the as operator yields null instead.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3D27C7D4-050A-4BA7-B9DE-E471E7214D8D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapBarriers
    {
    }
}
