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
    /// Empty COM-imported interface whose CoClass attribute lets new MapDocument() build a
    /// MapDocumentClass instance; every member it exposes is inherited from IMapDocument.
    /// </summary>
    [ComImport, Guid("E4BC88FE-5960-4BFE-80C7-1E586FA03002"), CoClass(typeof(MapDocumentClass))]
    public interface MapDocument : IMapDocument
    {
    }
}
