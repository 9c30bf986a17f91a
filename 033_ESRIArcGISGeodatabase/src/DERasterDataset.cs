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
    /// Combines IDERasterDataset and IGPValue, so one reference reaches both member sets; new
    /// DERasterDataset() creates DERasterDatasetClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("F1B70E3D-3DD3-4935-8FEC-161BC3CE3E62"), CoClass(typeof(DERasterDatasetClass))]
    public interface DERasterDataset : IDERasterDataset, IGPValue
    {
    }
}
