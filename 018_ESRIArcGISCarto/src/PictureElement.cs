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
    /// Empty COM-imported interface inheriting IElement whose CoClass attribute makes new
    /// PictureElement() instantiate PictureElementClass through COM interop.
    /// </summary>
    [ComImport, Guid("C63B8FAB-8A85-4C45-9997-B177CF941158"), CoClass(typeof(PictureElementClass))]
    public interface PictureElement : IElement
    {
    }
}
