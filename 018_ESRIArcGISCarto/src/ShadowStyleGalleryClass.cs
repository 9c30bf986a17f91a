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
    /// Typed as an IStyleGalleryClass, so new ShadowStyleGalleryClass() creates
    /// ShadowStyleGalleryClassClass through CoClass and exposes only the gallery-class members.
    /// </summary>
    [ComImport, Guid("D911F52B-C4D1-4992-AA63-396C000F2034"), CoClass(typeof(ShadowStyleGalleryClassClass))]
    public interface ShadowStyleGalleryClass : IStyleGalleryClass
    {
    }
}
