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
    /// Recast function arguments interface with no members; holding it through a COM cast confirms
    /// the GUID is supported, but offers no callable slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B648DE9E-5C03-480A-9A69-44B3F25BF498"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRecastFunctionArguments
    {
    }
}
