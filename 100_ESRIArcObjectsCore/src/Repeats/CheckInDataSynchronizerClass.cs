/*
 * Declares a COM-creatable synchronizer. Its native Synchronize call takes a set of data changes,
 * an edit version name, a parent workspace name, and reconcile and OID-mapping flags, then returns
 * a bool. Progress is reported through the IFeatureProgress and IReplicaProgress event interfaces,
 * reached via its connection-point container members.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("0B998A30-B009-41C6-A086-6DC29BA71CD4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcObjects.Core.IFeatureProgress\0ESRI.ArcObjects.Core.IReplicaProgress\0\0")]
    public class CheckInDataSynchronizerClass : CheckInDataSynchronizer, ICheckInDataSynchronizer, IFeatureProgress_Event, IConnectionPointContainer, IReplicaProgress_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Synchronize([In] [MarshalAs(UnmanagedType.Interface)] IDataChanges dataChanges, [In] [MarshalAs(UnmanagedType.BStr)] string editVersionName, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName ParentWorkspace, [In] bool reconcileCheckout, [In] bool createOIDMappingTable);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// FindConnectionPoint takes the event interface IID by reference and hands back the
        /// matching connection point through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }
}
