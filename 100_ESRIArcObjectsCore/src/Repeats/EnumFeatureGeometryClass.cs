/*
 * Declares a creatable COM enumerator that yields IGeometry wrappers, with all work done natively
 * through InternalCall. IEnumGeometryBind attaches a geometry source and a query filter. IClone
 * copies and compares the enumerator, and ISupportErrorInfo answers whether an interface reports
 * rich error information.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("39466CF4-54BE-11D3-9F45-00C04F6BDD7F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumFeatureGeometryClass : EnumFeatureGeometry, IEnumGeometry, IEnumGeometryBind, IClone, ISupportErrorInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        /// <summary>
        /// collectionSource is marshaled as a raw IUnknown, so any COM object can be passed as
        /// object. A source the native side does not accept surfaces as an exception from the
        /// failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BindGeometrySource([MarshalAs(UnmanagedType.Interface)] IQueryFilter OutputFilter, [In, MarshalAs(UnmanagedType.IUnknown)] object collectionSource);

        /// <summary>
        /// Uses a ref parameter rather than a return value, so the caller supplies a variable that
        /// the call overwrites.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GeometrySource([MarshalAs(UnmanagedType.IUnknown)] ref object GeometrySource);

        /// <summary>
        /// Follows the same ref pattern as GeometrySource, with the filter travelling as an
        /// IQueryFilter interface pointer in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OutputFilter([MarshalAs(UnmanagedType.Interface)] ref IQueryFilter OutputFilter);

        /// <summary>
        /// The copy comes back typed as IClone, so callers cast it to IEnumGeometry before
        /// enumerating it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// riid is passed by ref because the COM signature takes a pointer to the interface GUID
        /// rather than the GUID itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
