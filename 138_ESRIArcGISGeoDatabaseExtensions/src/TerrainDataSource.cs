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
    /// Writing new TerrainDataSource() creates a TerrainDataSourceClass; the resulting object can
    /// be passed to ITerrainEdit3.AddDataSource, which takes an ITerrainDataSource.
    /// </summary>
    [ComImport, Guid("EA03FCBC-E1AC-4E94-8AD1-F16D7C4FCCBD"), CoClass(typeof(TerrainDataSourceClass))]
    public interface TerrainDataSource : ITerrainDataSource
    {
    }
}
