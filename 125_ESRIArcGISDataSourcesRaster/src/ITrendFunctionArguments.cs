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
    /// It declares no accessors or methods, so a reference of this type lets callers do nothing
    /// beyond holding it or casting it further.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0F26D545-CF03-4934-9630-6E604958A97A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrendFunctionArguments
    {
    }
}
