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
    /// Declares MaxarBuilder as an empty COM interface extending IRasterBuilder; the CoClass
    /// attribute lets C# callers write new MaxarBuilder() and receive a MaxarBuilderClass object.
    /// </summary>
    [ComImport, Guid("408EC74D-5033-4035-A1AE-870644DA5682"), CoClass(typeof(MaxarBuilderClass))]
    public interface MaxarBuilder : IRasterBuilder
    {
    }
}
