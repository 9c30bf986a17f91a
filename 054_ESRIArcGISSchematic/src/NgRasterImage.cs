// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// ComImport and CoClass let new NgRasterImage() create an NgRasterImageClass instance. The
    /// interface itself is empty and exposes only the members inherited from INgRasterImage.
    /// </summary>
    [ComImport, Guid("6AF44436-F379-454F-8A63-7E353BABA947"), CoClass(typeof(NgRasterImageClass))]
    public interface NgRasterImage : INgRasterImage
    {
    }
}
