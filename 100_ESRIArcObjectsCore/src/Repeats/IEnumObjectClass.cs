/*
 * Declares a COM enumerator that yields IObjectClass references from Next and restarts with Reset.
 * Because the interface is IUnknown-based, calls go straight through the vtable, so the two
 * members must keep this order.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("705E133D-FCB6-43D5-9F6A-694198C85C20")]
    public interface IEnumObjectClass {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IObjectClass Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
