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
    /// Adds no members to IAnnotationSublayer. new FDOGraphicsSublayer() creates an
    /// FDOGraphicsSublayerClass instance through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("93515190-6FFC-4941-A245-3E36B184C3D1"), CoClass(typeof(FDOGraphicsSublayerClass))]
    public interface FDOGraphicsSublayer : IAnnotationSublayer
    {
    }
}
