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
    /// It declares no members, so a cast to it succeeds or fails on QueryInterface alone and
    /// exposes nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FECE5E2F-09E0-4E8C-8BF7-0374519761E1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUniqueDoubleValues2
    {
    }
}
