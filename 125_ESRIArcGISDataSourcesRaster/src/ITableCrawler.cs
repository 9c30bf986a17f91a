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
    /// An empty interface derived from IUnknown; from .NET it serves only as a type test or cast.
    /// An "is" test returns false when the object does not support this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7D242D1A-6D5E-4CF8-9BB4-E09A8D8D66D3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableCrawler
    {
    }
}
