/*
 * Declares the COM interface for a single check processing record, whose one member adds a check
 * name passed as a BSTR. CheckProcessingRecordClass implements this interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [Guid("DE4C37A6-82BE-479B-97A5-AC7D6983DA8D")]
    public interface ICheckProcessingRecord
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddCheckName([In, MarshalAs(UnmanagedType.BStr)] string sCheckName);
    }
}
