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
    /// Adds no members to IMapServerLegendGroup; its CoClass attribute lets new
    /// MapServerLegendGroup() instantiate MapServerLegendGroupClass and hand it back as this
    /// interface.
    /// </summary>
    [ComImport, Guid("106BB06A-0775-4509-B746-F3F434CE0233"), CoClass(typeof(MapServerLegendGroupClass))]
    public interface MapServerLegendGroup : IMapServerLegendGroup
    {
    }
}
