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
    /// Creates IMSSubLayerContextAnalyzerClass behind IContextAnalyzer, sharing that base with
    /// GroupLayerContextAnalyzer; which analyzer runs depends only on the coclass chosen at
    /// creation.
    /// </summary>
    [ComImport, Guid("95C293A6-6332-4968-A575-7178F70E167E"), CoClass(typeof(IMSSubLayerContextAnalyzerClass))]
    public interface IMSSubLayerContextAnalyzer : IContextAnalyzer
    {
    }
}
