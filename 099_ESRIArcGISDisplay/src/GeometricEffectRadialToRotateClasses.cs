/*
 * Declares four COM-imported coclass wrappers. Each wrapper is tied by its Guid attribute to a
 * native class, so `new` creates the native object, and the runtime forwards every extern
 * InternalCall member to the matching method on that object's COM interfaces. No member has a
 * managed body and the classes keep no managed state; all state lives in the native object. Each
 * class exposes the same groups of members: a geometry pair (Reset, then NextGeometry), attribute
 * access keyed by integer ids, stream persistence and document-version checks.
 * GeometricEffectReverseClass is the one class without IEditInteraction and ModifyAttributes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// ClassInterface GeometricEffectRadialClass
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("18D04C0A-69BF-490A-8D47-37A78548507A")]
	public class GeometricEffectRadialClass : GeometricEffectRadial, IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// Passes the input geometry to the native object as a COM interface pointer. NextGeometry
		/// takes no argument, so it can only work from the state set here; call Reset before
		/// reading results.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

		/// <summary>
		/// Returns an IGeometry marshaled as a COM interface. It has no parameter of its own and
		/// relies on the native state left by Reset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextGeometry();

		/// <summary>
		/// The attribute accessors from here on are keyed by an integer attrId. The string comes
		/// back as a BSTR, which the marshaler turns into a managed string and then frees.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int attrId);

		/// <summary>
		/// Returns the type descriptor as an IGraphicAttributeType interface, for the same attrId
		/// that get_Value and set_Value take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([In] int attrId);

		/// <summary>
		/// The value travels as a COM VARIANT (UnmanagedType.Struct). The managed object may
		/// therefore be a boxed primitive, a string or a COM object, depending on what the native
		/// side returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int attrId);

		/// <summary>
		/// val is sent as a VARIANT whose type follows the managed type of the argument. For
		/// example, a boxed int becomes VT_I4 and a double becomes VT_R8, and the native attribute
		/// decides whether it accepts that type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);

		/// <summary>
		/// Turns an attribute name into the int attrId that the accessors above expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Explicit IGraphicAttributes2 member: it is reachable only after a cast to that
		/// interface, not through a GeometricEffectRadialClass reference.
		/// </summary>
		extern int IGraphicAttributes2.GraphicAttributeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Explicit indexer that maps an attrIndex to an int. The accessors above are keyed by
		/// attrId, so keep the index and the id apart when passing them.
		/// </summary>
		extern int IGraphicAttributes2.this[[In] int attrIndex]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Explicit getter that returns a BSTR. Unlike get_ClassCaption, it takes no geometry type.
		/// </summary>
		extern string IGraphicAttributes2.ClassName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// A second per-attribute string alongside get_Name, keyed by the same attrId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption([In] int attrId);

		/// <summary>
		/// The result depends on an esriGeometryType argument, so one object can report different
		/// captions for different geometry types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);

		/// <summary>
		/// Both arguments are VARIANTs, so editParams and attrArray carry no fixed managed type;
		/// the native side interprets them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ModifyAttributes([In, MarshalAs(UnmanagedType.Struct)] object editParams, [In, MarshalAs(UnmanagedType.Struct)] object attrArray);

		/// <summary>
		/// This public method implements IPersist. The explicit copy below gives IPersistStream its
		/// own forwarded entry, so a call made through that interface reaches the native
		/// IPersistStream method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Reads the object's state from a COM IStream. The native object, not this wrapper,
		/// handles the stream's layout and position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int. Any nonzero value, such as 1, asks the
		/// object to clear its dirty flag after writing; 0 leaves the flag as it is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports through pcbSize the largest byte count Save may write, as the 64-bit unsigned
		/// _ULARGE_INTEGER.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Checks support against a docVersion value of the elteLixVersion enumeration. The native
		/// result is marshaled to a managed bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		/// <summary>
		/// The result is a VARIANT, so check its runtime type before casting it to an interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}

	/// <summary>
	/// ClassInterface GeometricEffectRegularPolygonClass
	/// </summary>
	[ComImport]
	[Guid("E16A3AEE-A35C-461F-9A2A-BBB41C0B777F")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GeometricEffectRegularPolygonClass : GeometricEffectRegularPolygon, IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// Same forwarding contract as the radial class: Reset supplies the geometry that the
		/// argument-free NextGeometry depends on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextGeometry();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int attrId);

		/// <summary>
		/// Type, Value and Name all share the integer attrId key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Cast to IGraphicAttributes2 to reach this count, the indexer and ClassName; they are not
		/// public on the class.
		/// </summary>
		extern int IGraphicAttributes2.GraphicAttributeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IGraphicAttributes2.this[[In] int attrIndex]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IGraphicAttributes2.ClassName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);

		/// <summary>
		/// This class implements IEditInteraction, so ModifyAttributes is present here, as it is in
		/// the radial and rotate classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ModifyAttributes([In, MarshalAs(UnmanagedType.Struct)] object editParams, [In, MarshalAs(UnmanagedType.Struct)] object attrArray);

		/// <summary>
		/// The public method covers IPersist; the explicit one below covers calls made through
		/// IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty clears the dirty flag after writing; 0 keeps it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}

	/// <summary>
	/// ClassInterface GeometricEffectReverseClass
	/// </summary>
	[ComImport]
	[Guid("10BC917B-1FA5-4520-A4FA-D979AED15306")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GeometricEffectReverseClass : GeometricEffectReverse, IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// Unlike the other three classes, this one does not implement IEditInteraction and has no
		/// ModifyAttributes. Code that handles these effects generically must test for that
		/// interface before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextGeometry();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Explicit member, reachable only through an IGraphicAttributes2 cast.
		/// </summary>
		extern int IGraphicAttributes2.GraphicAttributeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IGraphicAttributes2.this[[In] int attrIndex]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IGraphicAttributes2.ClassName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);

		/// <summary>
		/// The duplicate GetClassID below exists so that IPersistStream has its own forwarded
		/// entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// Save and Load pass the same COM IStream type, so a stream written here can be handed
		/// back to Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}

	/// <summary>
	/// ClassInterface GeometricEffectRotateClass
	/// </summary>
	[ComImport]
	[Guid("ABA1F3CF-3207-4C89-8CE3-7A2A8FD8D221")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GeometricEffectRotateClass : GeometricEffectRotate, IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// Reset passes the input geometry; NextGeometry then works from that native state with no
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextGeometry();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);

		/// <summary>
		/// Returns the attrId for a name, for use with get_Value, set_Value and the other
		/// accessors.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Explicit member, reachable only after a cast to IGraphicAttributes2.
		/// </summary>
		extern int IGraphicAttributes2.GraphicAttributeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IGraphicAttributes2.this[[In] int attrIndex]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IGraphicAttributes2.ClassName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);

		/// <summary>
		/// Present here because this class implements IEditInteraction; both arguments are untyped
		/// VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ModifyAttributes([In, MarshalAs(UnmanagedType.Struct)] object editParams, [In, MarshalAs(UnmanagedType.Struct)] object attrArray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty follows COM BOOL rules: nonzero clears the dirty flag, 0 leaves it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		/// <summary>
		/// Returns a VARIANT for the requested docVersion; inspect its type before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}
}
