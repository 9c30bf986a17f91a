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
    /// Pairs IMapServerInfo with MapServerInfoClass through CoClass, so new MapServerInfo() creates
    /// that class; the body is empty and adds no members.
    /// </summary>
    [ComImport, Guid("9EA2DEDC-1D6F-4EBA-9D29-A445CF078734"), CoClass(typeof(MapServerInfoClass))]
    public interface MapServerInfo : IMapServerInfo
    {
    }
}
