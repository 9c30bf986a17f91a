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
    /// The CoClass attribute ties new DERasterDatasetType() to DERasterDatasetTypeClass; nothing is
    /// declared here beyond the members of IDERasterDatasetType.
    /// </summary>
    [ComImport, Guid("7E149024-87D0-44E4-B032-CBDBC497C4F2"), CoClass(typeof(DERasterDatasetTypeClass))]
    public interface DERasterDatasetType : IDERasterDatasetType
    {
    }
}
