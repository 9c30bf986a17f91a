/*
 * Wraps a creatable COM object whose only member, DoModal, takes a workspace replicas
 * administrator, an int type code and a parent window handle.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("8AEE7912-967E-448E-A209-CD6D83D65C4D"), ComImport]
    public class ReplicaManagerClass : ReplicaManager, IReplicaManager
    {
        /// <summary>
        /// The parent window handle is passed as an OLE_HANDLE, a 32-bit int, rather than as an
        /// IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoModal([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceReplicasAdmin rw, [In] int rType, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
