/*
 * Binds a creatable COM coclass that lists ten interfaces. Each declared member is extern and
 * forwarded by the runtime to the COM object under the class GUID. The members fall into four
 * groups: device-context setup and drawing, property application through IUnknown arguments,
 * standard COM persistence over IStream, and copying and comparison through IClone.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("7914E5FB-C892-11D0-8BB6-080009EE4E41")]
    public class CartographicLineSymbolClass : CartographicLineSymbol, ICartographicLineSymbol, IMapLevel, ISymbol, ILineProperties, IPropertySupport, IPersist, IPersistStream, IClone, IDisplayName
    {
        /// <summary>
        /// hDC is a device-context handle carried as an int under the OLE_HANDLE alias, paired with
        /// an ITransformation interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetupDC([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface), In] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry);
        /// <summary>
        /// Takes four inputs, all marked In: the handle, a display transform, the source geometry
        /// and an IPolygon Boundary. The method itself returns void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryBoundary([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface), In] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface), In] IPolygon Boundary);
        /// <summary>
        /// Applies, CanApply and Apply accept any COM object as IUnknown. Apply also returns one as
        /// IUnknown, typed as object on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
        /// <summary>
        /// This public GetClassID serves IPersist, while IPersistStream gets the separate explicit
        /// GetClassID below, so the two interfaces map to distinct slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        /// <summary>
        /// Declared void, so a success HRESULT returns normally and a failure surfaces as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag. Under the IPersistStream contract, a nonzero value asks the
        /// object to clear its dirty state once saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size comes back through an out _ULARGE_INTEGER, the COM unsigned 64-bit type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// The copy is returned typed as IClone, so reaching the symbol's own members needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        /// <summary>
        /// IsEqual and IsIdentical each take another IClone and return a bool from the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
    }
}
