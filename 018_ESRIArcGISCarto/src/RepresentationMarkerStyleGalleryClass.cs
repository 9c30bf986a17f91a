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
    /// Exposed as an IStyleGalleryClass, so new RepresentationMarkerStyleGalleryClass() builds
    /// RepresentationMarkerStyleGalleryClassClass through CoClass and offers only gallery-class
    /// members.
    /// </summary>
    [ComImport, Guid("5D7F46C1-70EA-41E5-8345-647AF146F64B"), CoClass(typeof(RepresentationMarkerStyleGalleryClassClass))]
    public interface RepresentationMarkerStyleGalleryClass : IStyleGalleryClass
    {
    }
}
