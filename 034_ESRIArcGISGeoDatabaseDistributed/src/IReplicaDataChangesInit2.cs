/*
 * Extends IReplicaDataChangesInit with Init2, which takes the same replica and checkout workspace
 * plus an esriExportGenerationsOption.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    [Guid("92267EE9-0766-43ea-BA8B-7DFD5C8E8517"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IReplicaDataChangesInit2 : IReplicaDataChangesInit
    {
        /// <summary>
        /// Init is redeclared with new so that it stays in the first vtable slot ahead of Init2,
        /// matching the native layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Init([In, MarshalAs(UnmanagedType.Interface)] IReplica Replica, [In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName checkoutWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init2([In, MarshalAs(UnmanagedType.Interface)] IReplica Replica, [In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName checkoutWorkspace, [In] esriExportGenerationsOption GenOption);
    }
}
