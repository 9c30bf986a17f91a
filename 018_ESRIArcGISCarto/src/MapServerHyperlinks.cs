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
    /// Adds nothing to IMapServerHyperlinks; its GUID and CoClass attribute let new
    /// MapServerHyperlinks() construct MapServerHyperlinksClass and return it as this interface.
    /// </summary>
    [ComImport, Guid("871F8ABB-DE8B-4C59-86D1-F6498F2DC5DD"), CoClass(typeof(MapServerHyperlinksClass))]
    public interface MapServerHyperlinks : IMapServerHyperlinks
    {
    }
}
