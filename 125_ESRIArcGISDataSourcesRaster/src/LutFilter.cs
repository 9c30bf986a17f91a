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
    /// Declares LutFilter as a COM interface that adds nothing to IPixelFilter; through its CoClass
    /// attribute, new LutFilter() in C# creates a LutFilterClass object.
    /// </summary>
    [ComImport, Guid("183EE76D-A4CE-450F-8544-E9D0157142F3"), CoClass(typeof(LutFilterClass))]
    public interface LutFilter : IPixelFilter
    {
    }
}
