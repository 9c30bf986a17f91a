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
    /// Empty body: every member comes from IRasterLayerDrawingDescription, and new
    /// RasterLayerDrawingDescription() is redirected by CoClass to create a
    /// RasterLayerDrawingDescriptionClass object.
    /// </summary>
    [ComImport, Guid("FD8C7F77-9E2D-4D08-866C-829F94C9F891"), CoClass(typeof(RasterLayerDrawingDescriptionClass))]
    public interface RasterLayerDrawingDescription : IRasterLayerDrawingDescription
    {
    }
}
