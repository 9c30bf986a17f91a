/*
 * Declares a COM enumerator that walks IReplica objects: Next yields the next one and Reset starts
 * over. The type-library flag marks the interface as automation-compatible, and calls go through
 * the vtable in declared order.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("13CA9C95-BEE7-4C14-947C-F37F26A62D9C")]
    public interface IEnumReplica {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IReplica Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
