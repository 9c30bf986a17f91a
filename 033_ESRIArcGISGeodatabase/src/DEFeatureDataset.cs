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
    /// new DEFeatureDataset() makes a DEFeatureDatasetClass instance through the CoClass attribute;
    /// its members are exactly those of IDEFeatureDataset, since none are declared here.
    /// </summary>
    [ComImport, Guid("F4172F77-67B1-4CF1-9BC2-040B41DDCE77"), CoClass(typeof(DEFeatureDatasetClass))]
    public interface DEFeatureDataset : IDEFeatureDataset
    {
    }
}
