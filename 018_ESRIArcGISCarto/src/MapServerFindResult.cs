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
    /// CoClass attribute makes new MapServerFindResult() create a MapServerFindResultClass through
    /// COM interop; all callable members come from the inherited IMapServerFindResult.
    /// </summary>
    [ComImport, Guid("26587B65-4C92-45C7-B9E6-E69CC520395C"), CoClass(typeof(MapServerFindResultClass))]
    public interface MapServerFindResult : IMapServerFindResult
    {
    }
}
