/*
 * Declares a COM interface with two modal calls. One creates a new spatial reference from the XY,
 * Z and M flags. The other edits a given reference, with its coordinate and domain pages
 * optionally read-only. Each returns its result as an interface pointer.
 */
namespace ESRI.ArcGIS.CatalogUI {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ISpatialReferenceDialog
    /// </summary>
    [Guid("16688540-54C4-11D2-AAD3-00C04FA33A15")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface ISpatialReferenceDialog {
        
        /// <summary>
        /// hParent is marshaled as a 32-bit int that the type library names OLE_HANDLE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference DoModalCreate([In()] bool hasXY, [In()] bool HasZ, [In()] bool HasM, [In()] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference DoModalEdit([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference inputSpatialReference, [In()] bool hasXY, [In()] bool HasZ, [In()] bool HasM, [In()] bool coordPageReadOnly, [In()] bool domainPageReadOnly, [In()] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
    }
}
