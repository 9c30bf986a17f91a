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
    /// COM-imported interface whose CoClass attribute maps new MapServerHyperlink() to
    /// MapServerHyperlinkClass; every member available on it is declared by IMapServerHyperlink.
    /// </summary>
    [ComImport, Guid("EA104F48-8EF1-4CC7-B638-6A794F87CF8A"), CoClass(typeof(MapServerHyperlinkClass))]
    public interface MapServerHyperlink : IMapServerHyperlink
    {
    }
}
