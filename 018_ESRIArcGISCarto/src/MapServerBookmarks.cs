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
    /// Empty interface with a fixed GUID and CoClass MapServerBookmarksClass, letting new
    /// MapServerBookmarks() create that class while exposing only IMapServerBookmarks members.
    /// </summary>
    [ComImport, Guid("5BB60C22-512F-467A-AD77-7B08B4D0B096"), CoClass(typeof(MapServerBookmarksClass))]
    public interface MapServerBookmarks : IMapServerBookmarks
    {
    }
}
