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
    /// Inherits IMapServerSublayer and, through CoClass, lets new MapServerFindSublayer()
    /// instantiate MapServerFindSublayerClass; the body adds no members to the inherited set.
    /// </summary>
    [ComImport, Guid("F3AF8042-DAFF-4866-A192-2E03E5006DFA"), CoClass(typeof(MapServerFindSublayerClass))]
    public interface MapServerFindSublayer : IMapServerSublayer
    {
    }
}
