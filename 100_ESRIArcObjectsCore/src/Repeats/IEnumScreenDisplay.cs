/*
 * Declares a COM enumerator of IScreenDisplay objects through Next and Reset. Since the interface
 * derives only from IUnknown, it is reached by vtable calls, not by late-bound dispatch.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("1C6A7A03-E716-11D0-8681-0000F8751720")]
    public interface IEnumScreenDisplay {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IScreenDisplay Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
