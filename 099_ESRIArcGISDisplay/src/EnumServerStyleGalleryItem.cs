// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Has no members beyond IEnumStyleGalleryItem. Because of CoClass, new
    /// EnumServerStyleGalleryItem() builds an EnumServerStyleGalleryItemClass object.
    /// </summary>
    [ComImport, Guid("84825D3D-670A-48D4-A3B5-931F49BD3AEA"), CoClass(typeof(EnumServerStyleGalleryItemClass))]
    public interface EnumServerStyleGalleryItem : IEnumStyleGalleryItem
    {
    }
}
