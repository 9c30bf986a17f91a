// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Writing new TerrainBlockCursor() creates a TerrainBlockCursorClass object, reached through
    /// this interface and the ITerrainBlockCursor members it inherits.
    /// </summary>
    [ComImport, Guid("21437D93-9006-476B-B1AD-01EC8A67CE33"), CoClass(typeof(TerrainBlockCursorClass))]
    public interface TerrainBlockCursor : ITerrainBlockCursor
    {
    }
}
