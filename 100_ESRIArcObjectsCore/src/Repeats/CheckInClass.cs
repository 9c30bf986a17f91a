/*
 * Declares a COM-creatable check-in object whose native methods take a parent workspace name and a
 * check-out name. The source is either a check-out workspace name or a delta file name together
 * with an export option. Each method also takes reconcile and OID-mapping-table flags and returns
 * a bool. The object is also a connection-point container, so clients can subscribe to the
 * IFeatureProgress and IReplicaProgress event interfaces named in ComSourceInterfaces.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("DB456BF9-03AC-4A72-9162-1E8FD73DE22E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcObjects.Core.IFeatureProgress\0ESRI.ArcObjects.Core.IReplicaProgress\0\0")]
    public class CheckInClass : CheckIn, ICheckIn, IFeatureProgress_Event, IConnectionPointContainer, IReplicaProgress_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckInFromGDB([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName parentDB, [In] [MarshalAs(UnmanagedType.BStr)] string checkoutName, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName checkOutDB, [In] bool reconcileCheckout, [In] bool createOIDMappingTable);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckInFromDeltaFile([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName parentDB, [In] [MarshalAs(UnmanagedType.BStr)] string checkoutName, [In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] [ComAliasName("ESRI.ArcObjects.Core.esriExportDataChangesOption")] esriExportDataChangesOption dcOption, [In] bool reconcileCheckout, [In] bool createOIDMappingTable);
        
        /// <summary>
        /// Standard IConnectionPointContainer members. EnumConnectionPoints lists the supported
        /// points, and FindConnectionPoint looks one up by event interface IID, returning it
        /// through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }
}
