/*
 * Wraps a COM object created from the Guid attribute's CLSID, and the runtime forwards each extern
 * member to it. Draw, QueryBounds and GetGeometry are declared once publicly and again explicitly
 * for ISymbolShadow and IFrameDecoration, so the reference type a caller holds decides which
 * interface slot is called. The IClone members copy and compare instances. The IPersistStream
 * members save state to a COM stream and load it back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("A8861E66-57AA-47D0-AAF8-B288B4FD5240")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SymbolShadowClass : SymbolShadow, IShadow, ISymbolShadow, IFrameDecoration, IClone, IGraphicsComposite, IPersist, IPersistStream
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
		/// <summary>
		/// Nothing is returned, so the bounds can come back only through the Bounds envelope that
		/// the caller creates and passes in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		/// <summary>
		/// The source is typed as IClone, so any object reachable through that interface can be
		/// passed, and the COM side decides what is copied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGeometry GetGeometry([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Shape);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// Calls through an IPersistStream reference bind to this explicit slot. Calls through the
		/// class bind to the public GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int standing for a COM BOOL: under the IPersistStream contract,
		/// nonzero asks the object to clear its dirty flag after writing, and zero leaves the flag
		/// as it is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The maximum size comes back through the out parameter as _ULARGE_INTEGER, a 64-bit
		/// unsigned byte count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// ISymbolShadow and IFrameDecoration each declare a Name property, so each gets its own
		/// explicit pair of accessors. The strings cross as BSTRs in both directions.
		/// </summary>
		extern string ISymbolShadow.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// The spacing values are doubles that the COM object stores, and this wrapper sets no
		/// units or range for them.
		/// </summary>
		extern double ISymbolShadow.HorizontalSpacing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern double ISymbolShadow.VerticalSpacing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// These are the explicit ISymbolShadow forms of QueryBounds, GetGeometry and Draw. A call
		/// made through an ISymbolShadow reference binds to these slots, not to the public members
		/// above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISymbolShadow.QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern IGeometry ISymbolShadow.GetGeometry([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Shape);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISymbolShadow.Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
		extern string IFrameDecoration.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// CornerRounding is a 16-bit short, so only values from -32768 to 32767 can be passed.
		/// </summary>
		extern short IFrameDecoration.CornerRounding
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// These are the explicit IFrameDecoration versions of the bounds, geometry and draw
		/// members. They are reached only through an IFrameDecoration reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFrameDecoration.QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern IGeometry IFrameDecoration.GetGeometry([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Shape);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFrameDecoration.Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
	}
}
