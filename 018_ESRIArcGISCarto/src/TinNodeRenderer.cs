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
    /// COM interface exposing only the members of ITinSingleSymbolRenderer; because of its CoClass
    /// attribute, new TinNodeRenderer() creates a TinNodeRendererClass object typed as this
    /// interface.
    /// </summary>
    [ComImport, Guid("6FE8080D-8BAF-4FE3-A1A6-EE847214D7E9"), CoClass(typeof(TinNodeRendererClass))]
    public interface TinNodeRenderer : ITinSingleSymbolRenderer
    {
    }
}
