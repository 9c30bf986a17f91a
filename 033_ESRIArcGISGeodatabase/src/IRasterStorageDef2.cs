// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A COM interface reached through IUnknown with eight property pairs. Each getter takes the
    /// slot before its setter, so the declaration order below is the native slot order, and moving
    /// any member would send later calls to the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6571C77A-C68A-41D7-915E-59161BAC27F4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterStorageDef2
    {
        /// <summary>
        /// Tile width is passed by value as a 32-bit integer.
        /// </summary>
        int TileWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Tile height is passed the same way as TileWidth.
        /// </summary>
        int TileHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The enum is passed by value as its underlying integer.
        /// </summary>
        rstResamplingTypes PyramidResampleType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The pyramid level is a 32-bit integer, passed by value.
        /// </summary>
        int PyramidLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The compression enum is passed as its underlying integer.
        /// </summary>
        esriRasterCompressionType CompressionType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The compression quality is passed by value.
        /// </summary>
        int CompressionQuality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The origin crosses as an IPoint interface pointer, so getter and setter share the object
        /// rather than copying coordinates.
        /// </summary>
        ESRI.ArcGIS.Geometry.IPoint Origin { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The cell size is passed as an IPnt interface pointer in both directions.
        /// </summary>
        IPnt CellSize { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
