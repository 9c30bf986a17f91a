/*
 * Wraps a creatable COM class with two void operations, each taking a raster source (a dataset or
 * a band) and a data element. The native object does the work through extern calls the runtime
 * forwards to IDERasterUtilities.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("DF5DAF98-6E9D-4703-81B8-F543AC47FAAF")]
    public class DERasterUtilitiesClass : DERasterUtilities, IDERasterUtilities
    {
        /// <summary>
        /// Both arguments pass as interface pointers, and the method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AssignRasterDatasetProperties([In, MarshalAs(UnmanagedType.Interface)] IRasterDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] IDataElement pDataElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AssignRasterBandProperties([In, MarshalAs(UnmanagedType.Interface)] IRasterBand pDataset, [In, MarshalAs(UnmanagedType.Interface)] IDataElement pDataElement);
    }
}
