/*
 * Declares the COM interface for a sequence of check processing records, which
 * CheckProcessingRecordEnumClass implements. Append adds a record, Reset rewinds the native
 * position and Next returns records one after another. Because the interface derives from
 * IUnknown, the three methods must keep this order to match the native vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [Guid("6F6087B7-CBDE-4C37-8A05-9A3C7C159913")]
    public interface ICheckProcessingRecordEnum
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICheckProcessingRecord Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Append([In, MarshalAs(UnmanagedType.Interface)] ICheckProcessingRecord ipCheckRecord);
    }
}
