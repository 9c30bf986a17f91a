/*
 * Declares a single initializer that passes an IReplica and a checkout IWorkspaceName, both as COM
 * interface pointers, to the unmanaged data-changes object.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    [Guid("E513366A-6FE2-42d4-AC95-40DEC7122F57"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IReplicaDataChangesInit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IReplica Replica, [In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName checkoutWorkspace);
    }
}
