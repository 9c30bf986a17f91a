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
    /// Exposes only IElement. Through CoClass, `new Jp2PictureElement()` instantiates
    /// Jp2PictureElementClass, and code needing other interfaces of that object must cast.
    /// </summary>
    [ComImport, Guid("DD1DB18C-A5C6-4C05-BBA9-480BEECDECE4"), CoClass(typeof(Jp2PictureElementClass))]
    public interface Jp2PictureElement : IElement
    {
    }
}
