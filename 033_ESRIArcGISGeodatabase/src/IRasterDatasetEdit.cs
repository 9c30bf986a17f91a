/*
 * Declares the COM interface for editing a raster dataset in place. It mosaics an IRaster in with
 * a tolerance, erases an envelope, computes or deletes statistics, replaces or deletes the colour
 * map, and appends a band. Every method returns void, so effects show only in the native dataset,
 * and failures come back as exceptions.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("BA86A917-98EC-4994-B692-760ABEDCC306")]
    public interface IRasterDatasetEdit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Mosaic([In()] [MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In()] double tolerance);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MosaicBands([In()] [MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In()] int Start, [In()] double tolerance);
        
        /// <summary>
        /// Extent uses the Geometry namespace's IEnvelope, so this declaration depends on that
        /// interface being available.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ComputeStats([In()] int PyramidLevel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteStats();
        
        /// <summary>
        /// Takes the IRasterColormap declared in this namespace, passed as an interface pointer
        /// with [In] marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterColormap([In()] [MarshalAs(UnmanagedType.Interface)] IRasterColormap Colormap);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteColormap();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppendNewBand();
    }
}
