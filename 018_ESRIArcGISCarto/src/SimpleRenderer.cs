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
    /// CoClass maps new SimpleRenderer() onto SimpleRendererClass, and callers reach it through the
    /// members inherited from ISimpleRenderer.
    /// </summary>
    [ComImport, Guid("BAE9A804-AD72-4386-8B08-28CAC51BB0D9"), CoClass(typeof(SimpleRendererClass))]
    public interface SimpleRenderer : ISimpleRenderer
    {
    }
}
