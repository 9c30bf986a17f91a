/*
 * Wraps a COM spatial query filter for .NET. Every member is an extern call that the runtime
 * forwards to the COM object registered under the class GUID. Strings cross as BSTRs and objects
 * as COM interface pointers. Some members exist twice, once public and once as an explicit
 * `IQueryFilter` or `IQueryFilter2` implementation, so the member a call reaches depends on the
 * static type of the reference used. The class also exposes cloning and comparison through
 * `IClone`, and stream persistence.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface((short) 0), TypeLibType((short) 2), Guid("FDFEBD96-ED75-11D0-9A95-080009EC734B")]
    public class SpatialFilterClass : SpatialFilter, ISpatialFilter, IQueryFilter, IQueryFilter2, IClone, IPersistStream
    {
        /// <summary>
        /// This public `AddField` is reached through a `SpatialFilterClass` reference and through
        /// interfaces that are not implemented explicitly below. `IQueryFilter` and `IQueryFilter2`
        /// callers go to their own slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddField([In, MarshalAs(UnmanagedType.BStr)] string subField);
        /// <summary>
        /// `SpecialName` marks this as a property setter, but it takes two inputs: the geometry and
        /// a bool value. C# code therefore has to call it as the method `set_GeometryEx(g, flag)`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_GeometryEx([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] bool value);
        /// <summary>
        /// A call through an `IQueryFilter` reference lands here, not on the public `AddField`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IQueryFilter.AddField([In, MarshalAs(UnmanagedType.BStr)] string subField);
        /// <summary>
        /// `SubFields` is readable and writable only through an `IQueryFilter2` reference, because
        /// it is implemented explicitly.
        /// </summary>
        extern string IQueryFilter2.SubFields { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IQueryFilter2.AddField([In, MarshalAs(UnmanagedType.BStr)] string subField);
        extern string IQueryFilter2.WhereClause { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This indexer is keyed by field name as a BSTR and gets or sets an `ISpatialReference`
        /// for that field. It is reachable only through an `IQueryFilter2` reference.
        /// </summary>
        extern ISpatialReference IQueryFilter2.this[[In, MarshalAs(UnmanagedType.BStr)] string FieldName] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Returns the copy as an `IClone` interface pointer, so callers cast it back to the filter
        /// interface they need.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Reads state from the `IStream` at its current position, so the stream must be positioned
        /// where a matching `Save` began writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
