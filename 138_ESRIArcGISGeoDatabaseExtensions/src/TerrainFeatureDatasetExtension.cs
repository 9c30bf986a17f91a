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
    /// A COM-imported interface tied by CoClass to TerrainFeatureDatasetExtensionClass. Writing new
    /// TerrainFeatureDatasetExtension() creates that class and returns it typed as
    /// IFeatureDatasetExtension.
    /// </summary>
    [ComImport, Guid("57498BEF-66FC-407B-866B-CC4A3A600D93"), CoClass(typeof(TerrainFeatureDatasetExtensionClass))]
    public interface TerrainFeatureDatasetExtension : ESRI.ArcGIS.Geodatabase.IFeatureDatasetExtension
    {
    }
}
