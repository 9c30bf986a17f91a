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
    /// A COM-imported interface tied by CoClass to TerrainLasDataImporterClass. Constructing it
    /// with new yields that class, which callers use through ITerrainDataImporter.
    /// </summary>
    [ComImport, Guid("6F18E9A2-EE32-4499-92A7-D7ECFC673B69"), CoClass(typeof(TerrainLasDataImporterClass))]
    public interface TerrainLasDataImporter : ITerrainDataImporter
    {
    }
}
