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
    /// Writing new TerrainAsciiDataImporter() instantiates a TerrainAsciiDataImporterClass and
    /// presents it as an ITerrainDataImporter with no extra members.
    /// </summary>
    [ComImport, Guid("2F97DE9E-14B4-4743-99F1-678A2AF94AD1"), CoClass(typeof(TerrainAsciiDataImporterClass))]
    public interface TerrainAsciiDataImporter : ITerrainDataImporter
    {
    }
}
