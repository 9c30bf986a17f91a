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
    /// The CoClass attribute makes new ParcelDataset() create a ParcelDatasetClass; through this
    /// interface only IConnectionPointContainer members are reachable.
    /// </summary>
    [ComImport, Guid("5D8E4A75-DF75-4C1A-AF34-DA8944E4CE2C"), CoClass(typeof(ParcelDatasetClass))]
    public interface ParcelDataset : IConnectionPointContainer
    {
    }
}
