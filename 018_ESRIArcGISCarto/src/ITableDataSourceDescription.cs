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
    /// Empty, so it adds no vtable slots, and casting to it succeeds only for COM objects that
    /// answer QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("38823CCA-B389-4821-820B-B804B72E8EEC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableDataSourceDescription
    {
    }
}
