/*
 * Wraps a COM marker-symbol object so .NET code can create it with new and call it through the
 * interfaces it lists. Every member is an extern InternalCall, so the runtime marshals each call
 * to the COM object named by the class Guid and turns a failing HRESULT into an exception. The
 * members fall into groups: drawing, a list of geometric effects with a reset-then-next walk,
 * graphic attributes keyed by int ids, outline parts and hit testing, and persistence to streams,
 * document versions and XML. Neither Next method takes an argument, so the walk state set up by
 * each Reset overload lives inside the COM object between calls.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// ComImport with ClassInterface None gives no generated class interface, so callers work
	/// through the listed interfaces. FCanCreate lets new construct the COM object.
	/// </summary>
	[ComImport]
	[Guid("1BFF73A0-D134-4E88-8BC5-788BD351B12D")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class BasicMarkerSymbolClass : BasicMarkerSymbol, IBasicSymbol, IBasicMarkerSymbol, IMapLevel, IGeometricEffects, IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IDrawingOutline, IPersist, IPersistStream, ISupportErrorInfo, IDocumentVersionSupportGEN, IXMLSerialize, IXMLVersionSupport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IOutputContext context, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

		/// <summary>
		/// Insert puts an effect at an int position, while Add takes no position. Both pass the
		/// effect as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IGeometricEffect geomEffect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IGeometricEffect geomEffect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
		/// <summary>
		/// NextGeometry takes no input, so the geometry it yields depends on state that an earlier
		/// Reset left in the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry NextGeometry();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int attrId);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGraphicAttributeType get_Type([In] int attrId);
		/// <summary>
		/// get_Value and set_Value carry the value as a VARIANT, keyed by the same int attrId that
		/// get_Name and get_Type take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int attrId);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// These IGraphicAttributes2 members are explicit, so a caller reaches them only through a
		/// reference of that interface type.
		/// </summary>
		extern int IGraphicAttributes2.GraphicAttributeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The indexer maps a position to an int of the same type the attrId parameters use.
		/// </summary>
		extern int IGraphicAttributes2.this[[In] int attrIndex]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern string IGraphicAttributes2.ClassName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption([In] int attrId);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([In] esriGeometryType geomType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HitTest([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double tolerance);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGeometry GetAllOutlineParts([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriOutlineType Type, [In] esriOutlineOption option, [In] double buffer, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope ClipEnvelope);
		/// <summary>
		/// This five-argument Reset takes exactly the arguments of GetAllOutlineParts.
		/// NextOutlinePart takes none, so the parts it yields come from state the COM object kept
		/// from Reset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriOutlineType Type, [In] esriOutlineOption option, [In] double buffer, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope ClipEnvelope);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGeometry NextOutlinePart();

		/// <summary>
		/// GetClassID is declared twice: the public one serves IPersist and the explicit one serves
		/// IPersistStream. Each writes the class id into the out Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is a Win32 BOOL passed as int, so any nonzero value asks for the dirty flag
		/// to be cleared after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// GetSizeMax reports a 64-bit unsigned byte count through the _ULARGE_INTEGER struct
		/// rather than a .NET ulong.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		/// <summary>
		/// The conversion result comes back as a VARIANT-marshaled object, so callers must cast it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);

		/// <summary>
		/// Serialize and Deserialize both hand the caller's IXMLSerializeData to the COM object,
		/// which writes into it or reads from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_MinNamespaceSupported();
	}
}
