/*
 * Declares a COM enumerator of ISchemaLockInfo objects. Managed callers use Next to pull each item
 * and Reset to restart, and the runtime forwards both calls to the native implementation.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("A67958D7-226E-11D3-80B2-00C04F686238")]
    public interface IEnumSchemaLockInfo {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ISchemaLockInfo Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
