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
    /// attribute, new TinNodeElevationRenderer() creates a TinNodeElevationRendererClass object
    /// typed as this interface.
    /// </summary>
    [ComImport, Guid("2C80600B-1117-46DA-8040-9586752196DD"), CoClass(typeof(TinNodeElevationRendererClass))]
    public interface TinNodeElevationRenderer : ITinColorRampRenderer
    {
    }
}
