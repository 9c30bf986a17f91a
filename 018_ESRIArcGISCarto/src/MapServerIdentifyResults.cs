// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Through CoClass, new MapServerIdentifyResults() constructs a MapServerIdentifyResultsClass
    /// object; the interface declares no members, so callers use only those from
    /// IMapServerIdentifyResults.
    /// </summary>
    [ComImport, Guid("61D222D3-D97F-40E3-AE45-99CA5C47179D"), CoClass(typeof(MapServerIdentifyResultsClass))]
    public interface MapServerIdentifyResults : IMapServerIdentifyResults
    {
    }
}
