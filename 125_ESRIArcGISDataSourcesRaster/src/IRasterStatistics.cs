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
    /// Declares no members; IRasterInfo3's per-band indexer returns this type, so such values can
    /// be held or passed but not queried here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1C02714A-CF35-4AA5-82AE-DE716ABF7F17"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterStatistics
    {
    }
}
