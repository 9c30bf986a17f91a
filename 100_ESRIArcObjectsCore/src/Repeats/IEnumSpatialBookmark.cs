/*
 * Declares a COM enumerator that yields ISpatialBookmark objects from Next and restarts with
 * Reset. Adding or reordering members would shift the vtable slots the native object expects.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("EE535290-41C9-11D1-880A-080009EC732A")]
    public interface IEnumSpatialBookmark {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ISpatialBookmark Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
