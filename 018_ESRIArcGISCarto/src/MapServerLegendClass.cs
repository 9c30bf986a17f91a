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
    /// CoClass attribute binds new MapServerLegendClass() to MapServerLegendClassClass; the
    /// interface adds no members, exposing only those declared by IMapServerLegendClass.
    /// </summary>
    [ComImport, Guid("2A4469F6-2209-487F-A7C8-352ED0E7F140"), CoClass(typeof(MapServerLegendClassClass))]
    public interface MapServerLegendClass : IMapServerLegendClass
    {
    }
}
