/*
 * Declares a COM interop interface for editing an index-addressed list of raster function info
 * objects. Every call goes to the native object through vtable slots taken in declared order, so
 * reordering members would call the wrong native method.
 */
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("DF6C613A-9D6D-4207-A603-98714D60A317"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRasterFunctionInfos
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionInfo pFunctionInfo);
        /// <summary>
        /// Unlike Add, Insert takes a position along with the item; the native side decides which
        /// index values are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionInfo pFunctionInfo);
    }
}
