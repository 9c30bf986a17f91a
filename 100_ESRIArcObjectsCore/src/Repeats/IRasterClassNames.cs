/*
 * Declares an IUnknown-based COM interface that holds class names by entry number. Create takes a
 * size, Size reports one, and an indexer named ClassName reads and writes each entry as a BSTR.
 * Bin maps a pixel value to an int, and names returns an object. Members bind to vtable slots in
 * declared order.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(768), InterfaceType(1), Guid("A1F03E11-E88A-11D2-8EF1-00609770AD52")]
    public interface IRasterClassNames
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Create([In] int nSize);
        [DispId(0x60010001)]
        int Size { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [IndexerName("ClassName"), DispId(0x60010002)]
        string this[[In] int nEntry] { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Bin([In] double pixval);
        /// <summary>
        /// UnmanagedType.Struct marshals this object as a COM VARIANT.
        /// </summary>
        [DispId(0x60010005)]
        object names { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
