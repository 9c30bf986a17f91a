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
    /// Empty interface inheriting IMapServerIdentifyResult, marked ComImport with CoClass
    /// MapServerIdentifyResultClass so that new MapServerIdentifyResult() creates that class via
    /// COM interop.
    /// </summary>
    [ComImport, Guid("E04434B6-C204-4631-9D1B-4D0208873D0A"), CoClass(typeof(MapServerIdentifyResultClass))]
    public interface MapServerIdentifyResult : IMapServerIdentifyResult
    {
    }
}
