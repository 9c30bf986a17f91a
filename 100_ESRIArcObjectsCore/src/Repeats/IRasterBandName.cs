/*
 * Declares a COM interface with one read-write string property, NameString, marshaled as BSTR in
 * both directions; the setter's [In] passes the value only into native code.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(1), TypeLibType(256), Guid("BC25E121-168B-11D2-8D25-0000F8780535")]
    public interface IRasterBandName
    {
        [DispId(0x60010002)]
        string NameString { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
