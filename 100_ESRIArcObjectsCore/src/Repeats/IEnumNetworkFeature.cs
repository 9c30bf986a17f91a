/*
 * Declares a COM enumerator of network features. Next returns each INetworkFeature as a managed
 * wrapper around the native interface pointer, and Reset rewinds. Member order defines the vtable
 * slots.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("E75E9906-55FB-11D1-AE55-0000F80372B4")]
    public interface IEnumNetworkFeature {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        INetworkFeature Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
