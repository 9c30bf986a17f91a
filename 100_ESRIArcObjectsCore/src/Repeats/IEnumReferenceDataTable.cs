/*
 * Declares a COM enumerator of IReferenceDataTable objects with Next and Reset. Both are
 * implemented by the native object, since each member is marked InternalCall and has no managed
 * body.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("BA6A5D7F-10C7-11D4-9F7C-00C04F8ED1C4")]
    public interface IEnumReferenceDataTable {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReferenceDataTable Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
