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
    /// IUnknown-based COM interface with no members; its only use here is as a type to cast to,
    /// which triggers QueryInterface for this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FD18BA57-4CCA-4067-AB77-F5EBDB107569"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INoDataFilter
    {
    }
}
