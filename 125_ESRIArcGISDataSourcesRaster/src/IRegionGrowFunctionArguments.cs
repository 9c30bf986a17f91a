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
    /// Region grow function arguments COM interface, empty of members, so nothing can be read or
    /// set through it, only queried by GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("177D0B77-0359-4493-B5BF-F29302FA4D8D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRegionGrowFunctionArguments
    {
    }
}
