/*
 * Declares a COM raster interface. CreatePixelBlock takes an IPnt named Size, Read takes an IPnt
 * named tlc and a PixelBlock, and CreateCursor returns a RasterCursor.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(1), Guid("AEEC7D31-1533-11D2-8D25-0000F8780535"), TypeLibType(256)]
    public interface IRaster
    {
        /// <summary>
        /// Read returns nothing, so any pixel data can only come back through the block object
        /// passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In, MarshalAs(UnmanagedType.Interface)] PixelBlock block);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PixelBlock CreatePixelBlock([MarshalAs(UnmanagedType.Interface), In] IPnt Size);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RasterCursor CreateCursor();
    }
}
