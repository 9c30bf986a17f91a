// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Activates GroupLayerContextAnalyzerClass behind IContextAnalyzer, the base shared with
    /// IMSSubLayerContextAnalyzer, so a collection typed on IContextAnalyzer can hold both
    /// analyzers.
    /// </summary>
    [ComImport, Guid("EB31BF3D-C33A-4338-8BBB-ABA4A98ACB90"), CoClass(typeof(GroupLayerContextAnalyzerClass))]
    public interface GroupLayerContextAnalyzer : IContextAnalyzer
    {
    }
}
