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
    /// attribute, new TerrainPointAttributeRenderer() creates a TerrainPointAttributeRendererClass
    /// object typed as this interface.
    /// </summary>
    [ComImport, Guid("B0092ED5-1EA9-4550-8A24-AE2A2E2A68DA"), CoClass(typeof(TerrainPointAttributeRendererClass))]
    public interface TerrainPointAttributeRenderer : ITinColorRampRenderer
    {
    }
}
