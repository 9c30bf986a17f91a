/*
 * Declares a COM enumerator of printer names. Next returns each name as a managed string marshaled
 * from a COM BSTR, and Reset rewinds the enumeration.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("1C79DAED-C3DA-4954-A7D2-330CEF0BD4B1")]
    public interface IEnumPrinterNames {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Next();
    }
}
