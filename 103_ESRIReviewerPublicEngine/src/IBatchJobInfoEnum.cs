/*
 * Declares an IUnknown-based COM interface for a list of batch job info objects, where Reset
 * rewinds, Next returns an IRevBatchJobInfo and Append adds one. The order of the declarations
 * fixes the vtable slots, so reordering these members would call the wrong native method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [Guid("CFE405E9-73A1-476F-85B8-DC9706C5DE48")]
    public interface IBatchJobInfoEnum
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevBatchJobInfo Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Append([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJobInfo ipBatchJobInfo);
    }
}
