/*
 * Wraps a creatable COM text background that can query its boundary, draw to a device context,
 * persist to a stream and clone itself. Every member is extern, so all work happens in the COM
 * object. The explicit ITextBackground pair catches calls made through that interface.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using stdole;
	using System.Runtime;

	[Guid("C5C02D50-7282-11D2-9816-0080C7E04196")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class MarkerTextBackgroundClass : MarkerTextBackground, IMarkerTextBackground, ITextBackground, IPersistStream, IPersist, IClone, IDisplayName
	{
		/// <summary>
		/// No value is returned, so the boundary can reach the caller only through the Boundary
		/// polygon it passes in. hDC is a device context handle carried as a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBoundary([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [MarshalAs(UnmanagedType.Interface)][In] IPolygon Boundary);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITransformation Transform);
		/// <summary>
		/// These have the same signatures as the public QueryBoundary and Draw above; a call
		/// through an ITextBackground reference reaches these instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITextBackground.QueryBoundary([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [MarshalAs(UnmanagedType.Interface)][In] IPolygon Boundary);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITextBackground.Draw([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITransformation Transform);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// Under IPersistStream, a nonzero fClearDirty asks the object to clear its dirty state
		/// after writing; zero leaves it unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In]int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		/// <summary>
		/// Clone returns an IClone reference, so callers cast it to the class or another listed
		/// interface before using the copy's other members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
	}
}
