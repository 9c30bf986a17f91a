// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// IUnknown COM interface with no methods; the successor interface declares the callable
    /// members, and this one is useful only for casts and identity checks.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5675AFCA-62B1-4463-B972-7427C07029C8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPansharpeningFilter
    {
    }
}
