// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Names an empty IUnknown-derived COM interface by GUID; code can test support with an is
    /// check or cast, but nothing is callable until members are declared in vtable order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F0875BEF-C3DD-454C-B06E-FD3135069B3E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IContentsViewSelection
    {
    }
}
