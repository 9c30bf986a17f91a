/*
 * Declares a COM-creatable data-changes object that works on a replica. Init binds it to a replica
 * and a check-out workspace name. GetModifiedClassesInfo enumerates the modified classes, and
 * Extract returns a difference cursor for one table name and change type, all through native
 * calls.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9FE24070-7DF5-4F93-A52D-EB32BCB8BF88")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CheckOutDataChangesClass : CheckOutDataChanges, IDataChanges, IReplicaDataChanges, IReplicaDataChangesInit {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumModifiedClassInfo GetModifiedClassesInfo();
        
        /// <summary>
        /// Extract takes a table name as a BSTR and a single esriDataChangeType value, so each
        /// change type needs its own call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDifferenceCursor Extract([In] [MarshalAs(UnmanagedType.BStr)] string TableName, [In] [ComAliasName("ESRI.ArcObjects.Core.esriDataChangeType")] esriDataChangeType changeType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IReplica Replica, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName checkoutWorkspace);
    }
}
