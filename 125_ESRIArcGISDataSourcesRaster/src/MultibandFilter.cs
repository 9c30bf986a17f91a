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
    /// Declares MultibandFilter as an empty COM interface over IMultibandFilter; the CoClass
    /// attribute lets C# callers write new MultibandFilter() and receive a MultibandFilterClass
    /// object.
    /// </summary>
    [ComImport, Guid("526F9698-C6BE-4700-A547-3DD16B4DA929"), CoClass(typeof(MultibandFilterClass))]
    public interface MultibandFilter : IMultibandFilter
    {
    }
}
