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
    /// A new TerrainBlobWriter() expression builds a TerrainBlobWriterClass and exposes only the
    /// ITerrainBlobWriter members.
    /// </summary>
    [ComImport, Guid("14B69FD3-B59B-47EE-9419-1B2DB5AFC924"), CoClass(typeof(TerrainBlobWriterClass))]
    public interface TerrainBlobWriter : ITerrainBlobWriter
    {
    }
}
