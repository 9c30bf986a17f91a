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
    /// Exposes IStyleGalleryClass. Through CoClass, `new LabelStyleGalleryClass()` instantiates
    /// LabelStyleGalleryClassClass, and the interface adds no members of its own.
    /// </summary>
    [ComImport, Guid("D5B50FE9-5A46-4250-8BE9-0169CC08367D"), CoClass(typeof(LabelStyleGalleryClassClass))]
    public interface LabelStyleGalleryClass : IStyleGalleryClass
    {
    }
}
