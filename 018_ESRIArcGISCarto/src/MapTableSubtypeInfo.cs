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
    /// Pairs IMapTableSubtypeInfo with MapTableSubtypeInfoClass through CoClass, so new
    /// MapTableSubtypeInfo() yields that class; no members are added beyond the inherited ones.
    /// </summary>
    [ComImport, Guid("293A3456-7272-4331-AA13-60FC04B90EEE"), CoClass(typeof(MapTableSubtypeInfoClass))]
    public interface MapTableSubtypeInfo : IMapTableSubtypeInfo
    {
    }
}
