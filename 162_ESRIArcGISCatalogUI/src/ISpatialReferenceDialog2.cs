/*
 * Declares a separate COM interface that is found by its own Guid rather than by inheriting
 * ISpatialReferenceDialog. It has the same create call, and its edit call splits domain read-only
 * control into XY, M and Z flags.
 */
namespace ESRI.ArcGIS.CatalogUI {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ISpatialReferenceDialog2
    /// </summary>
    [Guid("B088F162-CDD1-11D3-A097-00C04F6BDF0E")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface ISpatialReferenceDialog2 {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference DoModalCreate([In()] bool hasXY, [In()] bool HasZ, [In()] bool HasM, [In()] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
        
        /// <summary>
        /// The read-only flags run in the order coordinate, XY, M, Z, which differs from the XY, Z,
        /// M order of the has-flags. Passing them positionally in the wrong order compiles without
        /// error but locks the wrong page.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference DoModalEdit([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference inputSpatialReference, [In()] bool hasXY, [In()] bool HasZ, [In()] bool HasM, [In()] bool coordPageReadOnly, [In()] bool xyDomainPageReadOnly, [In()] bool mDomainPageReadOnly, [In()] bool zDomainPageReadOnly, [In()] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
    }
}
