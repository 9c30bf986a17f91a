/*
 * Wraps a COM raster layer exporter behind three interfaces: the public SetSize and Export, plus
 * explicit IRasterLayerExport2 and IRasterLayerExport3 members that add write-only settings for
 * the layer, extent, RGB forcing and spatial reference, and in the third interface a storage
 * definition. The class declares no fields, so any value set is held by the COM object. Export
 * runs in native code and returns the new dataset as an interface pointer.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The explicit members are reached only after casting to IRasterLayerExport2 or
    /// IRasterLayerExport3; the public members serve the class itself and any interface not
    /// implemented explicitly.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("8DCF4198-4C40-46F3-8C60-9AE25AEC032F"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RasterLayerExportClass : RasterLayerExport, IRasterLayerExport, IRasterLayerExport2, IRasterLayerExport3
    {
        /// <summary>
        /// SetSize appears three times, once public and once per explicit interface, because each
        /// interface has its own slot for the same signature; all three forward to native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([In] int cx, [In] int cy);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRasterDataset Export([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string newname, [In, MarshalAs(UnmanagedType.BStr)] string Format);
        /// <summary>
        /// The property has only a setter, so through this interface the layer can be assigned but
        /// not read back.
        /// </summary>
        extern IRasterLayer IRasterLayerExport2.RasterLayer
        {

            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        extern IEnvelope IRasterLayerExport2.Extent
        {

            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterLayerExport2.SetSize([In] int cx, [In] int cy);

        /// <summary>
        /// Force2RGB has only a setter; in COM interop a bool parameter is marshalled as
        /// VARIANT_BOOL by default.
        /// </summary>
        extern bool IRasterLayerExport2.Force2RGB
        {

            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        extern ISpatialReference IRasterLayerExport2.SpatialReference
        {

            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRasterDataset IRasterLayerExport2.Export([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string newname, [In, MarshalAs(UnmanagedType.BStr)] string Format);

        extern IRasterLayer IRasterLayerExport3.RasterLayer
        {

            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        extern IEnvelope IRasterLayerExport3.Extent
        {

            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterLayerExport3.SetSize([In] int cx, [In] int cy);

        extern bool IRasterLayerExport3.Force2RGB
        {

            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        extern ISpatialReference IRasterLayerExport3.SpatialReference
        {

            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRasterDataset IRasterLayerExport3.Export([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string newname, [In, MarshalAs(UnmanagedType.BStr)] string Format);

        /// <summary>
        /// StorageDef exists only on IRasterLayerExport3, so the other interfaces cannot reach it.
        /// </summary>
        extern IRasterStorageDef IRasterLayerExport3.StorageDef
        {

            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
