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
    /// Member-less IUnknown-based interface: code can hold a reference or cast to it, which runs
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2E03C8F3-93AD-40ED-8830-3201B568BBC0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterTable
    {
    }
}
