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
    /// attribute, new TerrainDirtyAreaRenderer() creates a TerrainDirtyAreaRendererClass object
    /// typed as this interface.
    /// </summary>
    [ComImport, Guid("0FAF4097-BA0D-4F2B-B478-7F2C596565CD"), CoClass(typeof(TerrainDirtyAreaRendererClass))]
    public interface TerrainDirtyAreaRenderer : ITinSingleSymbolRenderer
    {
    }
}
