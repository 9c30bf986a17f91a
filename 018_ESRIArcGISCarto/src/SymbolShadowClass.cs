/*
 * Declares the managed binding for a native COM shadow coclass that is also a frame decoration.
 * Each member is an extern InternalCall stub that the runtime forwards to the native object, so
 * all behaviour and any validation live there. Shadow and frame-decoration interfaces expose
 * bounds, outline geometry and drawing, with the horizontal and vertical offsets held as doubles.
 * Clone, stream and XML interfaces cover copying and persistence.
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
	/// Thanks to CoClass, new SymbolShadow() creates a SymbolShadowClass, and the reference it
	/// returns already exposes both IShadow and ISymbolShadow.
	/// </summary>
	[CoClass(typeof(SymbolShadowClass))]
	[Guid("066c5353-ff32-424c-86e1-0f3bc4e511c3")]
	public interface SymbolShadow : IShadow, ISymbolShadow
	{ }

	/// <summary>
	/// The runtime activates the native object by this CLSID, and because ClassInterfaceType.None
	/// generates no class interface, the listed interfaces are the contract.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A8861E66-57AA-47D0-AAF8-B288B4FD5240")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SymbolShadowClass : SymbolShadow, IShadow, ISymbolShadow, IFrameDecoration, IClone, IGraphicsComposite, IPersist, IPersistStream, IXMLSerialize
	{
		/// <summary>
		/// These public stubs serve any listed interface member of matching signature that has no
		/// explicit implementation. The envelope argument is the only route for the bounds back to
		/// the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry GetGeometry([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Shape);

		/// <summary>
		/// Draw renders onto the given display, while GetGeometry hands a geometry back to the
		/// caller instead of drawing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		/// <summary>
		/// Name crosses as a BSTR and is reachable only through an ISymbolShadow reference, and in
		/// C# it is a separate member from IFrameDecoration.Name further down.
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
		/// Both spacing properties are plain doubles, read and written only through ISymbolShadow,
		/// and no managed code checks them.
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
		/// The explicit ISymbolShadow versions share the public signatures but occupy their own
		/// interface slots, so which one runs depends on the reference type used for the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISymbolShadow.QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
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
		/// CornerRounding exists only on IFrameDecoration and crosses as a 16-bit short.
		/// </summary>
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		/// <summary>
		/// Assign takes its source as an IClone, so any object passed must implement that interface
		/// in order to marshal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// This explicit IPersistStream.GetClassID sits beside the public one, which then serves
		/// the other listed interfaces that declare the same member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int, and GetSizeMax fills a 64-bit unsigned
		/// _ULARGE_INTEGER with an upper bound for preallocating the stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// <summary>
		/// Deserialize reads back what Serialize wrote through IXMLSerializeData, giving an XML
		/// path alongside the binary Load and Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
	}
}
