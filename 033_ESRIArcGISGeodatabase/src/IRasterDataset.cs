/*
 * Declares the base COM interface for a raster dataset. It offers read-only strings for format,
 * compression and complete name, a factory returning an IRaster, a copy into an IWorkspace,
 * opening from a path, and precalculating statistics. Strings cross as BSTRs, and no method sets
 * PreserveSig, so a failing HRESULT from the native object is rethrown as an exception.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7ACA3D01-0629-11D2-8D24-0000F8780535")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDataset
    {
        [DispId(1610678272)]
        string Format {[return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Hidden in the type library, yet it still holds its vtable slot, so removing it would
        /// misroute every member below.
        /// </summary>
        [DispId(1610678273)]
        string SensorType {[return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }
        
        [DispId(1610678274)]
        string CompressionType {[return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRaster CreateDefaultRaster();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanCopy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataset Copy([In()] [MarshalAs(UnmanagedType.BStr)] string copyName, [In()] [MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// index_list crosses as a VARIANT, so any boxed value compiles, and what the native side
        /// accepts is not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrecalculateStats([In()] [MarshalAs(UnmanagedType.Struct)] object index_list);
        
        [DispId(1610678280)]
        string CompleteName {[return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BasicOpenFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string Path);
    }
}
