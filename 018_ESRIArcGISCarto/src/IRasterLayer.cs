/*
 * Declares the COM interop interface for a raster layer, extending ILayer with drawing and three
 * ways to build the layer: from a raster, from a raster dataset or from a file path passed as a
 * BSTR.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D02371C7-35F7-11D2-B1F2-00C04F8EDEFF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterLayer : ILayer
    {
        /// <summary>
        /// The draw phase, the display and a cancel tracker are passed together into the native
        /// draw call as COM interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateFromRaster([In, MarshalAs(UnmanagedType.Interface)] IRaster Raster);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateFromDataset([In, MarshalAs(UnmanagedType.Interface)] IRasterDataset RasterDataset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateFromFilePath([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
    }
}
