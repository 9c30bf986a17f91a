/*
 * Declares the managed binding for a native COM border coclass. Every member is an extern
 * InternalCall stub, so the runtime forwards each call to the native object and no logic runs in
 * C#. Border and frame-decoration interfaces cover bounds, outline geometry and drawing, while the
 * clone, stream and XML interfaces cover copying and persistence.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// CoClass lets C# write new SymbolBorder(), which the compiler turns into creating a
	/// SymbolBorderClass, and the one reference then reaches both IBorder and ISymbolBorder members
	/// without a cast.
	/// </summary>
	[CoClass(typeof(SymbolBorderClass))]
	[Guid("c51c2246-58f9-412b-9da2-6edc8c043155")]
	public interface SymbolBorder : IBorder, ISymbolBorder
	{ }

	/// <summary>
	/// ComImport with this Guid makes the runtime activate the native object by CLSID.
	/// ClassInterfaceType.None generates no class interface, so the listed interfaces are the whole
	/// contract.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A5D0F017-62DD-11D2-87BE-0000F8751720")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SymbolBorderClass : SymbolBorder, IBorder, ISymbolBorder, IFrameDecoration, IClone, IGraphicsComposite, IPersist, IPersistStream, IXMLSerialize
	{
		/// <summary>
		/// This returns nothing and takes every argument as [In], so the bounds can reach the
		/// caller only by the native side writing into the supplied envelope; pass one that already
		/// exists.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry GetGeometry([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Shape);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		/// <summary>
		/// Explicit implementations like this are reached only through an ISymbolBorder reference,
		/// and the string crosses as a BSTR in both directions.
		/// </summary>
		extern string ISymbolBorder.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern double ISymbolBorder.Gap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This has the same signature as the public QueryBounds but is bound to the ISymbolBorder
		/// slot, so a call through that interface runs this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISymbolBorder.QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGeometry ISymbolBorder.GetGeometry([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Shape);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISymbolBorder.Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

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

		extern short IFrameDecoration.CornerRounding
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFrameDecoration.QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGeometry IFrameDecoration.GetGeometry([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Shape);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFrameDecoration.Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		/// <summary>
		/// Clone hands back an IClone, so callers cast the result to the interface they need.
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

		/// <summary>
		/// The public GetClassID serves any listed interface that declares this member without an
		/// explicit implementation, while IPersistStream callers reach the explicit one below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty asks the object to clear its dirty flag once the write is done,
		/// and GetSizeMax reports an upper byte bound for sizing the stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Serialize and Deserialize are the XML counterpart of Save and Load, working through an
		/// IXMLSerializeData holder rather than a stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
	}
}
