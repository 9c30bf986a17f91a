/*
 * Extends the raster dataset interface with two more raster factories and an emptiness flag. A
 * .NET ComImport interface does not inherit its base's vtable slots. Every IRasterDataset member
 * is therefore redeclared with new, in the base's exact order, ahead of the added members. The
 * order must match the native vtable slot for slot, or calls land on the wrong method.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("76AA6A59-25B4-4F26-9079-7A634759FED9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDataset2 : IRasterDataset
    {
        /// <summary>
        /// The new keyword hides the base member, and a call made through this interface uses this
        /// interface's own slot.
        /// </summary>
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
        
        /// <summary>
        /// The slots added by this interface start here, after all the base members. Further
        /// members must go below IsEmpty to keep these positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRaster CreateRaster();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRaster CreateFullRaster();
        
        /// <summary>
        /// Get-only, so it adds a single slot, and the bool is marshaled as a VARIANT_BOOL.
        /// </summary>
        [DispId(1610743810)]
        bool IsEmpty {[MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
