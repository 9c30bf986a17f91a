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
    /// COM-imported interface with its own GUID that inherits IMapServerLegendClasses and names
    /// MapServerLegendClassesClass as CoClass, so new MapServerLegendClasses() creates that class.
    /// </summary>
    [ComImport, Guid("D45FFB14-C172-44C3-8421-3D2773E477AE"), CoClass(typeof(MapServerLegendClassesClass))]
    public interface MapServerLegendClasses : IMapServerLegendClasses
    {
    }
}
