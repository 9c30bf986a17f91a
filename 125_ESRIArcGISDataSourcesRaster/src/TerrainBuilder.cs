// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Gives ITerrainBuilder a constructible COM-imported name. Writing new TerrainBuilder() yields
    /// a TerrainBuilderClass object through the CoClass mapping, with no members declared here.
    /// </summary>
    [ComImport, Guid("C4F8830A-5B22-4216-AED9-FF3BC98F11F8"), CoClass(typeof(TerrainBuilderClass))]
    public interface TerrainBuilder : ITerrainBuilder
    {
    }
}
