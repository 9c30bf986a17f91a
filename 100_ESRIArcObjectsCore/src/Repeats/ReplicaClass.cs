/*
 * Declares a COM-imported replica class whose members have no managed bodies: each extern call is
 * routed by the runtime to the COM object registered under the class Guid. The IReplica properties
 * are implemented explicitly, so callers reach them only through an IReplica-typed reference, not
 * through a ReplicaClass variable.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Replica wrapper; Init copies its state from another IReplica.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("92008893-9E26-46EB-BAF7-FDF8BEAC848E"), ComImport]
    public class ReplicaClass : Replica, IReplica, IReplicaEdit
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies the body, so
        /// changing the signature or marshalling attributes changes what the COM side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IReplica otherReplica);
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Geodatabase.IReplica.ReplicaID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The COM BSTR result is marshalled into a managed string, and the runtime frees the
        /// native BSTR once it has been copied.
        /// </summary>
        extern string global::ESRI.ArcGIS.Geodatabase.IReplica.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string global::ESRI.ArcGIS.Geodatabase.IReplica.Owner { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string global::ESRI.ArcGIS.Geodatabase.IReplica.Version { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int global::ESRI.ArcGIS.Geodatabase.IReplica.ParentID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The date comes back as a raw double; no conversion to DateTime happens in this class.
        /// </summary>
        extern double global::ESRI.ArcGIS.Geodatabase.IReplica.ReplicaDate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Geodatabase.IReplica.ReplicaGuid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// An interface result arrives as a runtime-callable wrapper around the COM object rather
        /// than as a managed copy of its data.
        /// </summary>
        extern global::ESRI.ArcGIS.Geodatabase.IReplicaDescription global::ESRI.ArcGIS.Geodatabase.IReplica.Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern global::ESRI.ArcGIS.Geodatabase.IWorkspaceName global::ESRI.ArcGIS.Geodatabase.IReplica.ConnectionInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The enum value is passed through as returned by the COM object, with no range check
        /// here.
        /// </summary>
        extern global::ESRI.ArcGIS.Geodatabase.esriReplicaType global::ESRI.ArcGIS.Geodatabase.IReplica.ReplicaRole { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Like the other interface getters, this returns a COM wrapper.
        /// </summary>
        extern global::ESRI.ArcGIS.Geodatabase.IEnumReplicaDataset global::ESRI.ArcGIS.Geodatabase.IReplica.ReplicaDatasets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
