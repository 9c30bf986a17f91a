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
    /// Exposes only IElement. Writing `new JpgPictureElement()` constructs a JpgPictureElementClass
    /// COM object via the CoClass attribute, and other capabilities require a cast.
    /// </summary>
    [ComImport, Guid("7DEF46DB-729B-4FE2-BA01-0BB7B5C69568"), CoClass(typeof(JpgPictureElementClass))]
    public interface JpgPictureElement : IElement
    {
    }
}
