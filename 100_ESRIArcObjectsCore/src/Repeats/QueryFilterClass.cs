/*
 * Binds a creatable COM filter object whose members all forward to native code. It offers field
 * selection through AddField, SubFields, WhereClause and a spatial reference indexer keyed by
 * field name, copying through IClone, and stream persistence through IPersistStream. No managed
 * state is kept here.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcObjects;
using ESRI.ArcObjects.Core;
using stdole;
namespace ESRI.ArcObjects.Core {
	[ComImport, GuidAttribute("FDFEBD95-ED75-11D0-9A95-080009EC734B"), ClassInterfaceAttribute(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class QueryFilterClass : QueryFilter, IQueryFilter, IQueryFilter2, IClone, IPersistStream {
		/// <summary>
		/// IQueryFilter2 has its own explicit AddField below, so this public one serves only the
		/// other listed interfaces that declare it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddField([In][MarshalAs(UnmanagedType.BStr)]string subField);
		extern string IQueryFilter2.SubFields { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IQueryFilter2.AddField([In][MarshalAs(UnmanagedType.BStr)]string subField);
		extern string IQueryFilter2.WhereClause { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
		/// <summary>
		/// Keyed by a field name passed as a BStr. Get and set both pass an ISpatialReference, so
		/// each field holds its own value.
		/// </summary>
		extern ISpatialReference IQueryFilter2.this[[In][MarshalAs(UnmanagedType.BStr)]string FieldName] { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)]set; }
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)]IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)]IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)]IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)]IStream pstm);
		/// <summary>
		/// A nonzero fClearDirty clears the dirty state once the data is written to the stream, as
		/// IPersistStream defines.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)]IStream pstm, [In]int fClearDirty);
		/// <summary>
		/// Reports through an out ULARGE_INTEGER the largest number of bytes Save may write, so a
		/// caller can size a stream beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}
