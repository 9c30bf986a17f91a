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
    /// A COM filter interface with no members. The runtime uses its GUID only when a cast asks the
    /// object for it through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D99013BF-AECA-4A83-8A62-102B1E3657BB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IURIProductNameFilter
    {
    }
}
