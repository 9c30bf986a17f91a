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
    /// Exposes IStyleGalleryClass. Writing `new LegendItemStyleGalleryClass()` instantiates
    /// LegendItemStyleGalleryClassClass, as the CoClass attribute directs, and the interface
    /// declares no members.
    /// </summary>
    [ComImport, Guid("D8413F47-7102-417B-8560-60FD19CEC9DF"), CoClass(typeof(LegendItemStyleGalleryClassClass))]
    public interface LegendItemStyleGalleryClass : IStyleGalleryClass
    {
    }
}
