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
    /// Exposes IStyleGalleryClass. Through CoClass, `new LinePatchStyleGalleryClass()` creates a
    /// LinePatchStyleGalleryClassClass instance, and the interface adds no members of its own.
    /// </summary>
    [ComImport, Guid("57C00C55-B607-420B-8643-6E0EC60D81C2"), CoClass(typeof(LinePatchStyleGalleryClassClass))]
    public interface LinePatchStyleGalleryClass : IStyleGalleryClass
    {
    }
}
