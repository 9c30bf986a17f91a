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
    /// Exposes only IElement members on a BMP picture element. The CoClass attribute turns new
    /// BmpPictureElement() into creating BmpPictureElementClass.
    /// </summary>
    [ComImport, Guid("2E3C85E5-FFEB-4A3C-8596-6A6020B469F9"), CoClass(typeof(BmpPictureElementClass))]
    public interface BmpPictureElement : IElement
    {
    }
}
