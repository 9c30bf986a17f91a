// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares PixelFilterCollection as an empty COM interface extending IPixelFilter; the CoClass
    /// attribute lets C# callers write new PixelFilterCollection() and receive a
    /// PixelFilterCollectionClass instance.
    /// </summary>
    [ComImport, Guid("7DCF10B3-246A-4C74-8D1C-598BA59DC918"), CoClass(typeof(PixelFilterCollectionClass))]
    public interface PixelFilterCollection : IPixelFilter
    {
    }
}
