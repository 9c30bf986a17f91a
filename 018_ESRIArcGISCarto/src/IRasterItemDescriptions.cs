/*
 * Declares a COM interop interface for a collection of raster item descriptions, with a read-only
 * count and removal by index or of every item.
 */
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("8304AF31-EE94-43CB-8FBB-F3E1FF096B18"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRasterItemDescriptions
    {
        /// <summary>
        /// Count has a getter only; it reports the size that the native collection holds.
        /// </summary>
        [DispId(0x60010000)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll();
    }
}
