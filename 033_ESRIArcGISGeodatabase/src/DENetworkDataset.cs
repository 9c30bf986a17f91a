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
    /// Typed only by the general IDEDataset; new DENetworkDataset() creates DENetworkDatasetClass,
    /// the type the CoClass attribute names.
    /// </summary>
    [ComImport, Guid("CF5031B9-33AE-415E-ABD1-03370091D3BC"), CoClass(typeof(DENetworkDatasetClass))]
    public interface DENetworkDataset : IDEDataset
    {
    }
}
