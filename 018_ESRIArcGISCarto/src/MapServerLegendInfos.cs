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
    /// COM-imported interface pairing IMapServerLegendInfos with MapServerLegendInfosClass, so that
    /// new MapServerLegendInfos() yields that class; its body declares no members.
    /// </summary>
    [ComImport, Guid("264FA77C-17A8-482D-B73C-9E2EF96C524E"), CoClass(typeof(MapServerLegendInfosClass))]
    public interface MapServerLegendInfos : IMapServerLegendInfos
    {
    }
}
