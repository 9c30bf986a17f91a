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
    /// Typed as IImageResult. Writing `new LayoutImage()` instantiates LayoutImageClass through
    /// CoClass, so it can stand in wherever an IImageResult is expected.
    /// </summary>
    [ComImport, Guid("E2F2264B-3FAF-4D33-B273-C57F147B3B20"), CoClass(typeof(LayoutImageClass))]
    public interface LayoutImage : IImageResult
    {
    }
}
