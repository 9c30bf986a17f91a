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
    /// COM interface exposing only the members of ITinColorRampRenderer; because of its CoClass
    /// attribute, new TinAspectRenderer() creates a TinAspectRendererClass object typed as this
    /// interface.
    /// </summary>
    [ComImport, Guid("D2639CF4-8F51-4D2C-8D5A-F81A807E31F6"), CoClass(typeof(TinAspectRendererClass))]
    public interface TinAspectRenderer : ITinColorRampRenderer
    {
    }
}
