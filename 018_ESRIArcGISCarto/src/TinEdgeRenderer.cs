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
    /// attribute, new TinEdgeRenderer() creates a TinEdgeRendererClass object typed as this
    /// interface.
    /// </summary>
    [ComImport, Guid("F52C4AFC-48A3-4CE3-851E-D43D0CCD2388"), CoClass(typeof(TinEdgeRendererClass))]
    public interface TinEdgeRenderer : ITinSingleSymbolRenderer
    {
    }
}
