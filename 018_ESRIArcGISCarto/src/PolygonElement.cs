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
    /// Inherits IElement and names PolygonElementClass as CoClass, letting new PolygonElement()
    /// construct that class; the interface declares nothing of its own.
    /// </summary>
    [ComImport, Guid("EED163B3-748F-46ED-BDC0-C9F3F942C0C2"), CoClass(typeof(PolygonElementClass))]
    public interface PolygonElement : IElement
    {
    }
}
