/*
 * Puts a COM line decoration element behind a .NET runtime-callable wrapper. The CLR creates the
 * COM object from the class ID and forwards every extern member to it, so no logic runs in managed
 * code. Callers build a list of double positions by adding them, deleting one by index or clearing
 * them all. They then pass a device context, a transformation and a line geometry to Draw or
 * QueryBoundary. The same object can also persist itself to an IStream and copy or compare itself
 * through IClone.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so calls go through the
    /// listed interfaces. TypeLibType flag 2 marks the coclass as creatable. No member uses
    /// PreserveSig, so a failing HRESULT from the COM object surfaces as an exception, not a return
    /// code.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("533D88F3-0A1A-11D2-B27F-0000F878229E"), ComImport, TypeLibType((short) 2)]
    public class SimpleLineDecorationElementClass : SimpleLineDecorationElement, ISimpleLineDecorationElement, ILineDecorationElement, IPersistStream, IPersist, IClone, IDisplayName
    {
        /// <summary>
        /// Public members answer calls made through the class or through any listed interface whose
        /// member is not explicitly implemented. Calls through an ILineDecorationElement reference
        /// bind to the explicit copies below, and both routes reach the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddPosition([In] double elementPosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeletePosition([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearPositions();
        /// <summary>
        /// Nothing is returned, so the boundary can only come back in the polygon the caller
        /// creates and passes in. hDC travels as a 32-bit OLE_HANDLE integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryBoundary([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface), In] ITransformation Transform, [MarshalAs(UnmanagedType.Interface), In] IGeometry LineGeometry, [MarshalAs(UnmanagedType.Interface), In] IPolygon Boundary);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface), In] ITransformation Transform, [MarshalAs(UnmanagedType.Interface), In] IGeometry LineGeometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILineDecorationElement.AddPosition([In] double elementPosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILineDecorationElement.DeletePosition([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILineDecorationElement.ClearPositions();
        
        /// <summary>
        /// PositionAsRatio, the index reader and PositionCount exist only as explicit
        /// implementations, so they can be reached only through an ILineDecorationElement
        /// reference.
        /// </summary>
        extern bool ILineDecorationElement.PositionAsRatio { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Read-only: stored positions change only through AddPosition, DeletePosition and
        /// ClearPositions.
        /// </summary>
        extern double ILineDecorationElement.this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern int ILineDecorationElement.PositionCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILineDecorationElement.QueryBoundary([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [MarshalAs(UnmanagedType.Interface), In] IGeometry LineGeometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILineDecorationElement.Draw([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [MarshalAs(UnmanagedType.Interface), In] IGeometry LineGeometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL. Any nonzero value, such as 1, asks the object to reset its
        /// dirty state after writing, and 0 leaves that state as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports an unsigned 64-bit upper bound on the bytes Save writes, so a caller can size a
        /// stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Binds only for IPersist references; the public GetClassID above answers the other
        /// routes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// The result is typed only as IClone, so callers cast it to whatever interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        /// <summary>
        /// The bool results here are marshalled as COM VARIANT_BOOL, which is the interop default
        /// for COM methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
    }
}
