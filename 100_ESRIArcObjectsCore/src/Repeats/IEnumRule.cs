/*
 * Declares a COM enumerator over IRule objects. Next returns each rule as an interface pointer and
 * Reset rewinds, and no count is exposed, so callers find the length only by iterating.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("76F9849E-84C3-11D2-AB61-000000000000")]
    public interface IEnumRule {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRule Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
