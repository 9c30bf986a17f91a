/*
 * Declares a COM interop interface that extends IRasterLayerExport with write-only settings for
 * the source layer, the extent, forcing RGB and the spatial reference. SetSize and Export are
 * listed again because a derived COM interop interface does not lay out its base members in its
 * own vtable. Members stay in native slot order.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("FE4896BC-9A91-4D34-B356-7EDE3B0475CE"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRasterLayerExport2 : IRasterLayerExport
    {
        /// <summary>
        /// This setter and the other property setters take values that cannot be read back through
        /// this interface.
        /// </summary>
        [DispId(0x60010000)]
        IRasterLayer RasterLayer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010001)]
        IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Its place between Extent and Force2RGB is part of the vtable layout, and moving it would
        /// shift every later slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSize([In] int cx, [In] int cy);
        [DispId(0x60010003)]
        bool Force2RGB { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x60010004)]
        ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The new modifier hides the base Export so that this interface's own slot is used for the
        /// call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IRasterDataset Export([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string newname, [In, MarshalAs(UnmanagedType.BStr)] string Format);
    }
}
