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
    /// Writing new AnnotationVBScriptEngine() creates the AnnotationVBScriptEngineClass COM object
    /// named by the CoClass attribute, which callers then use through the
    /// IAnnotationExpressionEngine members.
    /// </summary>
    [ComImport, Guid("FA9A1387-A92F-4F14-8F55-5946D17F5530"), CoClass(typeof(AnnotationVBScriptEngineClass))]
    public interface AnnotationVBScriptEngine : IAnnotationExpressionEngine
    {
    }
}
