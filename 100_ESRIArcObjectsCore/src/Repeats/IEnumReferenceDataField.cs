/*
 * Declares a COM enumerator of IReferenceDataField objects. Next hands each one back as a
 * marshaled interface pointer and Reset rewinds, and declaration order fixes both vtable slots.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("BA6A5D85-10C7-11D4-9F7C-00C04F8ED1C4")]
    public interface IEnumReferenceDataField {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IReferenceDataField Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
