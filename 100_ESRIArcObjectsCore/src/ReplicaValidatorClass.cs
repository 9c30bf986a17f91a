/*
 * Wraps a creatable COM object with two checks, each returning a bool. ValidateDeltaFile takes a
 * parent workspace name, a replica name, a delta file name and a check-in source type.
 * ValidateReplicaPair takes the parent and check-out workspace names along with the replica name.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FD8C8ADE-6425-474E-AE33-70D3F098077A"), ComImport]
    public class ReplicaValidatorClass : ReplicaValidator, IReplicaValidation
    {
        /// <summary>
        /// Both names are marshalled as BSTRs, and the source type is passed as an
        /// esriCheckInSourceType enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ValidateDeltaFile([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName parentDB, [In, MarshalAs(UnmanagedType.BStr)] string replicaName, [In, MarshalAs(UnmanagedType.BStr)] string deltaFileName, [In, ComAliasName("ESRI.ArcObjects.Core.esriCheckInSourceType")] esriCheckInSourceType sourceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ValidateReplicaPair([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName parentDB, [In, MarshalAs(UnmanagedType.BStr)] string replicaName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName checkOutDB);
    }
}
