// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// CoClass maps `new GlobeServerLP()` to GlobeServerLPClass; its members are those of
    /// IAGSServerObject2 from GISClient.
    /// </summary>
    [ComImport, Guid("F985CE60-D4A7-4103-9699-CDD20930DE18"), CoClass(typeof(GlobeServerLPClass))]
    public interface GlobeServerLP : ESRI.ArcGIS.GISClient.IAGSServerObject2
    {
    }
}
