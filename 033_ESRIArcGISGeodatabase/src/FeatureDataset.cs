// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Exposes only IDataset; its CoClass attribute lets new FeatureDataset() create the
    /// FeatureDatasetClass COM object.
    /// </summary>
    [ComImport, Guid("35AF37F4-57E8-41CB-BBC9-E9EB3F473F5E"), CoClass(typeof(FeatureDatasetClass))]
    public interface FeatureDataset : IDataset
    {
    }
}
