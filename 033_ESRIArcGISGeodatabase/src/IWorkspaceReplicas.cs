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
    /// Read-only COM view of a workspace's replicas. It offers an enumerator over them and a lookup
    /// by name, and both members are extern InternalCall getters marshaled as interface pointers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EB8A4AE8-EFBA-4ECC-B4FF-54701A1F84D6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspaceReplicas
    {
        /// <summary>
        /// Returns an IEnumReplica rather than a collection, so callers step through the replicas
        /// with the enumerator's own methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        ESRI.ArcGIS.Geodatabase.IEnumReplica Replicas { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// IndexerName exposes this string-keyed indexer to COM as ReplicaByName. The name is sent
        /// as a BSTR and the match comes back as IReplica.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("ReplicaByName")]
        [System.Runtime.InteropServices.DispId(1610678273)]
        ESRI.ArcGIS.Geodatabase.IReplica this[[System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ReplicaName] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
