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
    /// It declares nothing callable, so .NET code can only test or cast a COM object against this
    /// GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E8285588-71B1-402F-A25F-22755B2744D5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IURIPropertiesFilter
    {
    }
}
