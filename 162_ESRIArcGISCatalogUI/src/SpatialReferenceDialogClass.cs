/*
 * Declares a COM-imported class whose extern members are all carried out by the native object.
 * Calling new SpatialReferenceDialogClass(), or new SpatialReferenceDialog() through that
 * interface's CoClass attribute, creates the COM class registered under this GUID. DoModalCreate
 * passes which of XY, Z and M are present, plus a parent window handle. The DoModalEdit overloads
 * also pass the reference to edit and read-only flags, and DoModalEdit3 passes only a reference, a
 * Z flag and a handle. Each returns an ISpatialReference as a COM interface pointer.
 */
namespace ESRI.ArcGIS.CatalogUI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// ClassInterface 0 exposes no class interface, and TypeLibType 2 marks the class creatable.
    /// </summary>
    [ComImport, ClassInterface((short) 0), TypeLibType((short) 2), Guid("16688541-54C4-11D2-AAD3-00C04FA33A15")]
    public class SpatialReferenceDialogClass : SpatialReferenceDialog, ISpatialReferenceDialog, ISpatialReferenceDialog2, ISpatialReferenceDialog3
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpatialReference DoModalCreate([In] bool hasXY, [In] bool HasZ, [In] bool HasM, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpatialReference DoModalEdit([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference inputSpatialReference, [In] bool hasXY, [In] bool HasZ, [In] bool HasM, [In] bool coordPageReadOnly, [In] bool domainPageReadOnly, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
        /// <summary>
        /// This is an explicit implementation: calls through ISpatialReferenceDialog2 land here,
        /// while calls through the class use the public DoModalCreate above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ISpatialReference ISpatialReferenceDialog2.DoModalCreate([In] bool hasXY, [In] bool HasZ, [In] bool HasM, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
        /// <summary>
        /// The domain flag is split into XY, M and Z in that order, so M comes before Z, unlike the
        /// HasZ, HasM order earlier in the list.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ISpatialReference DoModalEdit([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference inputSpatialReference, [In] bool hasXY, [In] bool HasZ, [In] bool HasM, [In] bool coordPageReadOnly, [In] bool xyDomainPageReadOnly, [In] bool mDomainPageReadOnly, [In] bool zDomainPageReadOnly, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference DoModalEdit3([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference spatialReference, [In] bool hasZ, [In] int hWnd);
    }
}
