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
    /// Through CoClass, new MapServerLegendInfo() creates a MapServerLegendInfoClass object typed
    /// as this interface, which declares nothing beyond the inherited IMapServerLegendInfo.
    /// </summary>
    [ComImport, Guid("11B840DA-DF3A-4C60-9FAC-3FA40AA03AF7"), CoClass(typeof(MapServerLegendInfoClass))]
    public interface MapServerLegendInfo : IMapServerLegendInfo
    {
    }
}
