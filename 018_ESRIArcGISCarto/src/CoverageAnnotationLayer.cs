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
    /// Adds no members to ICoverageAnnotationLayer. The CoClass attribute makes new
    /// CoverageAnnotationLayer() instantiate CoverageAnnotationLayerClass through COM interop.
    /// </summary>
    [ComImport, Guid("BFC0ACCC-077B-4CB1-91B0-E1543BF20063"), CoClass(typeof(CoverageAnnotationLayerClass))]
    public interface CoverageAnnotationLayer : ICoverageAnnotationLayer
    {
    }
}
