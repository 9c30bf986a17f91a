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
    /// Typed only as IElement. Constructing EllipseElement creates an EllipseElementClass instance
    /// through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("9E294BF1-7468-4C1D-8608-20E6D379AD4F"), CoClass(typeof(EllipseElementClass))]
    public interface EllipseElement : IElement
    {
    }
}
