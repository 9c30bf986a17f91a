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
    /// Empty interface marked ComImport over IPolygonLabelPlacementDescription whose CoClass
    /// attribute makes new PolygonLabelPlacementDescription() create
    /// PolygonLabelPlacementDescriptionClass via COM interop.
    /// </summary>
    [ComImport, Guid("7F864B5B-01BA-46AD-A73D-93B21ABD101E"), CoClass(typeof(PolygonLabelPlacementDescriptionClass))]
    public interface PolygonLabelPlacementDescription : IPolygonLabelPlacementDescription
    {
    }
}
