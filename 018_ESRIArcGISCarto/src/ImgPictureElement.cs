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
    /// Typed only as IElement. `new ImgPictureElement()` creates an ImgPictureElementClass object
    /// through CoClass, and any further interfaces must be reached by casting.
    /// </summary>
    [ComImport, Guid("066163D1-A846-42C5-9FE6-4B00CF3F47DE"), CoClass(typeof(ImgPictureElementClass))]
    public interface ImgPictureElement : IElement
    {
    }
}
