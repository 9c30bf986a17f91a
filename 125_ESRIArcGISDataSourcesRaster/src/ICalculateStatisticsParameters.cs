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
    /// Holds no members; an object seen through this interface is opaque, and a cast here succeeds
    /// only when the COM object reports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("350D4514-DC69-45FB-9FA3-ECD40D436381"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICalculateStatisticsParameters
    {
    }
}
