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
    /// COM interface exposing only the members of IGeoDataset; because of its CoClass attribute,
    /// new TerrainLayer() creates a TerrainLayerClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("926F0F1A-226A-4D06-ACC3-958CC8B7357E"), CoClass(typeof(TerrainLayerClass))]
    public interface TerrainLayer : IGeoDataset
    {
    }
}
