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
    /// Declares no members, so the wrapper exposes only IUnknown. Managed code can use it only by
    /// casting a COM object to it, which queries for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A5090461-57C7-433B-BE8C-F49E3897D714"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMaskFunctionArguments
    {
    }
}
