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
    /// Adds no members beyond IItemURIFilter. The CoClass attribute makes `new
    /// CompositeURIFilter()` create a CompositeURIFilterClass instance that is used only through
    /// the inherited filter members.
    /// </summary>
    [ComImport, Guid("27216B1F-0A13-4FC1-84E7-400A05593E78"), CoClass(typeof(CompositeURIFilterClass))]
    public interface CompositeURIFilter : IItemURIFilter
    {
    }
}
