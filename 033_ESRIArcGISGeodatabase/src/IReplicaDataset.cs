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
    /// Get-only view of one replica dataset: its name, esriDatasetType, numeric id, parent owner
    /// and database names, and a replica id. DispIds start at the same first value as IReplica's,
    /// one per getter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("187F01C7-B436-40F6-B651-A5B3D37C36B0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReplicaDataset
    {
        [DispId(1610678272)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678273)]
        esriDatasetType Type { get; }

        [DispId(1610678274)]
        int DatasetID { get; }

        [DispId(1610678275)]
        string ParentOwner { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678276)]
        string ParentDatabase { [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Declared with the same name and int type as IReplica.ReplicaID.
        /// </summary>
        [DispId(1610678277)]
        int ReplicaID { get; }
    }
}
