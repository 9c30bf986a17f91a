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
    /// Empty COM-imported interface pairing IMapServerFindResults with MapServerFindResultsClass,
    /// so constructing it with new yields that class behind this interface type.
    /// </summary>
    [ComImport, Guid("2FCB26EB-819C-4EE1-BA66-4B45602CC355"), CoClass(typeof(MapServerFindResultsClass))]
    public interface MapServerFindResults : IMapServerFindResults
    {
    }
}
