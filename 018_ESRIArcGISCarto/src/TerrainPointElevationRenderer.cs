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
    /// attribute, new TerrainPointElevationRenderer() creates a TerrainPointElevationRendererClass
    /// object typed as this interface.
    /// </summary>
    [ComImport, Guid("870597D4-C384-422C-A7A9-C629E5D62F41"), CoClass(typeof(TerrainPointElevationRendererClass))]
    public interface TerrainPointElevationRenderer : ITinColorRampRenderer
    {
    }
}
