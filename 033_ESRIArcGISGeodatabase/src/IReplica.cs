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
    /// Reads a replica COM object's properties: numeric and parent IDs, name, owner, version, date,
    /// GUID text, description, connection name, role and datasets. Every member is get-only, so
    /// nothing can be changed through this interface. Each getter takes one vtable slot in
    /// declaration order, and the DispIds rise by one per property from the first.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ED859B85-4AF6-4651-83D7-696F3C4DD431"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReplica
    {
        [DispId(1610678272)]
        int ReplicaID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610678273)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678274)]
        string Owner { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678275)]
        string Version { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678276)]
        int ParentID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The date comes back as a plain double; nothing here converts it to DateTime.
        /// </summary>
        [DispId(1610678277)]
        double ReplicaDate { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The GUID is a BSTR string rather than System.Guid, so comparing two values is a string
        /// comparison and depends on case.
        /// </summary>
        [DispId(1610678278)]
        string ReplicaGuid { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678279)]
        IReplicaDescription Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678280)]
        IWorkspaceName ConnectionInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678281)]
        esriReplicaType ReplicaRole { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Datasets come back as an IEnumReplicaDataset enumerator, not as an array or list.
        /// </summary>
        [DispId(1610678282)]
        IEnumReplicaDataset ReplicaDatasets { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
