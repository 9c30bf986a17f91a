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
    /// Empty interface marked ComImport whose CoClass MapServerLegendGroupsClass is what new
    /// MapServerLegendGroups() constructs; all available members are inherited from
    /// IMapServerLegendGroups.
    /// </summary>
    [ComImport, Guid("1D38A7B8-8772-4C62-8532-13F3816294E6"), CoClass(typeof(MapServerLegendGroupsClass))]
    public interface MapServerLegendGroups : IMapServerLegendGroups
    {
    }
}
