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
    /// Declares no members, so the wrapper exposes only IUnknown, and a cast to it is a
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1AB9491E-E5C3-4CF7-97FE-840CDCD8C471"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicDatasetOperationParameters
    {
    }
}
