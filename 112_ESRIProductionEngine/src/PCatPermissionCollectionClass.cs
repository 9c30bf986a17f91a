/*
 * Wraps a COM collection of permission objects so .NET code can read its size and fetch items by
 * integer index. Constructing the class makes the runtime create the COM object named by the Guid
 * attribute, and it forwards each extern member to that object.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("2D84CA83-51E9-4FA6-8B1D-BDCB418025C6")]
    public class PCatPermissionCollectionClass : IPCatPermissionCollection, PCatPermissionCollection, ICDBObjectCollection
    {
        /// <summary>
        /// Only a call through an IPCatPermissionCollection reference lands here; a call on a
        /// class-typed reference binds to the public Count below.
        /// </summary>
        extern int IPCatPermissionCollection.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPCatPermission Item([In] int i);
    }
}
