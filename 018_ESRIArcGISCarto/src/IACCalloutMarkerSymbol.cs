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
    /// Because the interface is empty and IUnknown-based, a cast to IACCalloutMarkerSymbol can only
    /// test support for this IID; it gives no callable members.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F07984E8-4A08-4287-A9E1-D5B9BAF465A4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACCalloutMarkerSymbol
    {
    }
}
