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
    /// COM-imported interface inheriting IMapArea; its CoClass attribute turns new
    /// MapServerBookmark() into construction of MapServerBookmarkClass, with no members added here.
    /// </summary>
    [ComImport, Guid("E9B508DE-765C-4C59-8A05-595D5EB8A523"), CoClass(typeof(MapServerBookmarkClass))]
    public interface MapServerBookmark : IMapArea
    {
    }
}
