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
    /// A COM-imported interface tied by CoClass to TerrainNameClass. Constructing TerrainName with
    /// new creates that class, which is exposed as an esriSystem IName.
    /// </summary>
    [ComImport, Guid("019CE88F-8859-40A0-9989-494145769C7A"), CoClass(typeof(TerrainNameClass))]
    public interface TerrainName : ESRI.ArcGIS.esriSystem.IName
    {
    }
}
