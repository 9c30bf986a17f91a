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
    /// Creating one with new yields a TerrainBlobReaderClass instance whose callable members all
    /// come from ITerrainBlobReader.
    /// </summary>
    [ComImport, Guid("D4BF9A4F-328C-49C3-B515-4A9C130A0033"), CoClass(typeof(TerrainBlobReaderClass))]
    public interface TerrainBlobReader : ITerrainBlobReader
    {
    }
}
