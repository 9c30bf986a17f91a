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
    /// CoClass routes new RepresentationRuleStyleGalleryClass() to
    /// RepresentationRuleStyleGalleryClassClass, and the object is handled through the
    /// IStyleGalleryClass members it inherits.
    /// </summary>
    [ComImport, Guid("116936BC-28F9-4722-9F7D-1BE697657764"), CoClass(typeof(RepresentationRuleStyleGalleryClassClass))]
    public interface RepresentationRuleStyleGalleryClass : IStyleGalleryClass
    {
    }
}
