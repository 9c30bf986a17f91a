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
    /// Declares nothing beyond IFeatureCache. Through CoClass, new FeatureCache() yields a
    /// FeatureCacheClass object.
    /// </summary>
    [ComImport, Guid("2E800390-4448-4E87-8D45-A42385E3040F"), CoClass(typeof(FeatureCacheClass))]
    public interface FeatureCache : IFeatureCache
    {
    }
}
