/*
 * Adds block-level access to a raster dataset on top of IRasterDataset2. It provides block
 * dimensions, pyramid level bounds, level-of-detail information, a writability flag, and Read,
 * Write, ReadPyramid and Refresh calls. These move pixel data through caller-supplied IPixelBlock
 * objects located by an IPnt. Every IRasterDataset and IRasterDataset2 member is redeclared first,
 * in the original order, so the managed layout matches the native vtable before the new members
 * begin.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("2C046294-251C-43B4-8CFF-D80C24DEC088")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDataset3 : IRasterDataset2
    {
        [DispId(1610678272)]
        new string Format {[return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(1610678273)]
        new string SensorType {[return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }
        
        [DispId(1610678274)]
        new string CompressionType {[return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IRaster CreateDefaultRaster();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool CanCopy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataset Copy([In()] [MarshalAs(UnmanagedType.BStr)] string copyName, [In()] [MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OpenFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string Path);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void PrecalculateStats([In()] [MarshalAs(UnmanagedType.Struct)] object index_list);
        
        [DispId(1610678280)]
        new string CompleteName {[return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void BasicOpenFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string Path);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IRaster CreateRaster();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IRaster CreateFullRaster();
        
        [DispId(1610743810)]
        new bool IsEmpty {[MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// The members added by this interface begin here. Each int property is get-only and takes
        /// one slot, so their order fixes the positions of every call below.
        /// </summary>
        [DispId(1610809344)]
        int BlockWidth {[MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(1610809345)]
        int BlockHeight {[MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(1610809346)]
        int MaximumPyramidLevel {[MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(1610809347)]
        int FirstPyramidLevel {[MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Returned as an interface pointer that the runtime wraps. It is not owned by the caller
        /// beyond that wrapper's reference.
        /// </summary>
        [DispId(1610809348)]
        IRasterLODInfos LODInfos {[return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(1610809349)]
        bool CanWrite {[MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Read returns void and all its parameters are [In], so nothing is handed back through the
        /// signature. Any pixels must arrive through the IPixelBlock object the caller passes in,
        /// which must already exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Read([In()] [MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In()] [MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In()] [MarshalAs(UnmanagedType.Interface)] IPixelBlock PixelBlock);
        
        /// <summary>
        /// mode is an esriRasterWriteMode enum passed by value as its underlying integer. A failed
        /// write surfaces as an exception because no PreserveSig is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write([In()] [MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In()] [MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In()] esriRasterWriteMode mode, [In()] [MarshalAs(UnmanagedType.Interface)] IPixelBlock PixelBlock);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// Has the same parameters as Read, plus an int PyramidLevel placed second. The argument
        /// order fixes the native call layout and cannot be rearranged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReadPyramid([In()] [MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In()] int PyramidLevel, [In()] [MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In()] [MarshalAs(UnmanagedType.Interface)] IPixelBlock PixelBlock);
    }
}
