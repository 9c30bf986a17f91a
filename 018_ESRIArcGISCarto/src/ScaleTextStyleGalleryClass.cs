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
    /// CoClass makes new ScaleTextStyleGalleryClass() create ScaleTextStyleGalleryClassClass, and
    /// the object is typed as the IStyleGalleryClass it inherits.
    /// </summary>
    [ComImport, Guid("B01702FD-9FC5-477B-AFD3-A40698AD4549"), CoClass(typeof(ScaleTextStyleGalleryClassClass))]
    public interface ScaleTextStyleGalleryClass : IStyleGalleryClass
    {
    }
}
