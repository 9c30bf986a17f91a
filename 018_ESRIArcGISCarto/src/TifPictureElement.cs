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
    /// COM interface exposing only the members of IElement; because of its CoClass attribute, new
    /// TifPictureElement() creates a TifPictureElementClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("E147949A-05FB-40CB-BFA9-391A4C1B6FFE"), CoClass(typeof(TifPictureElementClass))]
    public interface TifPictureElement : IElement
    {
    }
}
