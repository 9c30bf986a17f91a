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
    /// A memberless COM interface with the IUnknown layout; a cast to it succeeds only if the
    /// object answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E0333F7B-924F-4E62-A277-26F787072C39"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRotationRenderer
    {
    }
}
