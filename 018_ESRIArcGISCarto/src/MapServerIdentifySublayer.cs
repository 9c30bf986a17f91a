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
    /// COM-imported interface over IMapServerSublayer whose CoClass attribute makes new
    /// MapServerIdentifySublayer() build MapServerIdentifySublayerClass; it declares nothing beyond
    /// the inherited members.
    /// </summary>
    [ComImport, Guid("0E15AD52-95E7-4CF0-AAB4-01F7583F2173"), CoClass(typeof(MapServerIdentifySublayerClass))]
    public interface MapServerIdentifySublayer : IMapServerSublayer
    {
    }
}
