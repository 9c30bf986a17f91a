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
    /// Exposes IFeatureBookmark unchanged. The CoClass attribute makes constructing FeatureBookmark
    /// create the FeatureBookmarkClass COM object.
    /// </summary>
    [ComImport, Guid("8EE141F8-688A-4C6A-8763-22131AEC3377"), CoClass(typeof(FeatureBookmarkClass))]
    public interface FeatureBookmark : IFeatureBookmark
    {
    }
}
