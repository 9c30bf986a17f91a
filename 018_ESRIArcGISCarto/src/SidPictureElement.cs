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
    /// Writing new SidPictureElement() creates SidPictureElementClass via CoClass, and the
    /// reference offers only the members of IElement, which it inherits.
    /// </summary>
    [ComImport, Guid("CAE9FC93-E3D6-4333-836C-AF4672C28D8F"), CoClass(typeof(SidPictureElementClass))]
    public interface SidPictureElement : IElement
    {
    }
}
