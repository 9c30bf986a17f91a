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
    /// Declares a COM interface with no members, so managed code can only use it as a type, such as
    /// casting or testing a COM object against its GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("82B01586-7B72-4603-822A-BEBE478CA8BE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISearchBuilder
    {
    }
}
