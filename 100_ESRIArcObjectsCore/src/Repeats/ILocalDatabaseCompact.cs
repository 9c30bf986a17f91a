/*
 * Declares a one-method COM interface whose Compact call takes an IWorkspaceName. It returns
 * nothing, so failure reaches the caller only as an exception.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("516C0A6D-8021-11D3-80EB-00C04F686238")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILocalDatabaseCompact
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Compact([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName Name);
    }
}
