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
    /// Exposes just IElement members on an EMF picture element. new EmfPictureElement() creates
    /// EmfPictureElementClass via its CoClass mapping.
    /// </summary>
    [ComImport, Guid("D8DC2237-9C60-4B23-BC57-B3F6FCC706EE"), CoClass(typeof(EmfPictureElementClass))]
    public interface EmfPictureElement : IElement
    {
    }
}
