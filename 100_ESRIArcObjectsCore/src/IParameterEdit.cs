/*
 * Exposes a parameter's descriptive strings, a factory code, an index and a read-write numeric
 * value through an imported IUnknown-based COM interface derived from IParameter. The runtime
 * binds members to vtable slots in declaration order, with each property's getter before its
 * setter, so no member may be moved, dropped or inserted between others.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("06B20118-3CFB-4E1E-B984-D94B0FE262AF"), TypeLibType((short) 0x100), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IParameterEdit : IParameter
    {
        /// <summary>
        /// Each string comes back as a BSTR that interop turns into a managed string.
        /// </summary>
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        string Alias { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020002)]
        string Abbreviation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020003)]
        string Remarks { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020004)]
        int FactoryCode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Value is the only settable member here, and its setter takes the slot right after its
        /// getter.
        /// </summary>
        [DispId(0x60030000)]
        double Value { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x60030002)]
        int Index { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
