#pragma warning disable 1591

namespace ESRI.ArcGIS.Display {


	/// <summary>
	/// ComImport together with CoClass lets code write new GeometricEffectDonut(), which creates a
	/// GeometricEffectDonutClass; the Guid is the interface ID used when querying the native
	/// object. The interface adds no members of its own: its base list puts every effect,
	/// attribute, edit and persistence method behind one reference.
	/// </summary>
	[System.Runtime.InteropServices.CoClass(typeof(GeometricEffectDonutClass))]
	[System.Runtime.InteropServices.Guid("79F3EBEF-AD50-4831-8CBD-D031C1C2C3A6")]
	[System.Runtime.InteropServices.ComImport()]
	public interface GeometricEffectDonut : IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN {
	}

	/// <summary>
	/// The Guid here is the class ID used to create the native object, and FCanCreate marks the
	/// class as creatable. ClassInterfaceType.None stops a class interface from being generated, so
	/// callers reach the object only through the interfaces it lists. The native object is
	/// reference-counted, and Marshal.ReleaseComObject releases it earlier than garbage collection
	/// would.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("A2426E37-FB61-4339-83F5-70D3F886EC3A")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ComImport]
	public class GeometricEffectDonutClass : GeometricEffectDonut , IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{

		/// <summary>
		/// Hands the effect its input geometry. NextGeometry takes no argument, so the geometry it
		/// works on must already be set by this call. Call Reset again before iterating over a new
		/// input.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Reset([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        
		/// <summary>
		/// Pulls the next output from the state set by Reset. The result comes back as the base
		/// IGeometry interface, so callers cast it to the concrete geometry interface they expect.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextGeometry();
        
		/// <summary>
		/// SpecialName marks get_Name and the other get_/set_ methods as property accessors. The
		/// attribute name arrives as a BSTR, which the marshaler turns into a .NET string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Name([System.Runtime.InteropServices.In] int attrId);
        
		/// <summary>
		/// Returns the IGraphicAttributeType interface for the same attrId key that get_Name and
		/// get_Value take.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([System.Runtime.InteropServices.In] int attrId);
        
		/// <summary>
		/// The value crosses as a VARIANT and arrives as a boxed .NET object. A VT_R8 arrives as a
		/// boxed double and a VT_BOOL as a bool, so callers must unbox to the exact type or use
		/// Convert.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object get_Value([System.Runtime.InteropServices.In] int attrId);
        
		/// <summary>
		/// val becomes a VARIANT based on its runtime type: a boxed int becomes VT_I4 and a double
		/// becomes VT_R8. Passing 5 instead of 5.0 therefore sends an integer variant, and the
		/// native side decides whether it accepts that.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_Value([System.Runtime.InteropServices.In] int attrId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object val);
        
		/// <summary>
		/// Maps an attribute name to the integer key that the attrId methods take. Code can look
		/// the key up once by name and reuse it for get_Value and set_Value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_IDByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
		/// <summary>
		/// This is an explicit implementation, so it is reachable only through an
		/// IGraphicAttributes2 reference and not on the class itself. Together with the indexer
		/// below, it lets callers walk the attributes by position.
		/// </summary>
		extern int ESRI.ArcGIS.Display.IGraphicAttributes2.GraphicAttributeCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Takes a position, not an attribute ID, and returns an int, the same type as the attrId
		/// keys. Like the count, it can be called only through an IGraphicAttributes2 reference.
		/// </summary>
		extern int ESRI.ArcGIS.Display.IGraphicAttributes2.this[[System.Runtime.InteropServices.In] int attrIndex]
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Read-only BSTR property, also reachable only through IGraphicAttributes2.
		/// get_ClassCaption below returns text for a given geometry type instead.
		/// </summary>
		extern string ESRI.ArcGIS.Display.IGraphicAttributes2.ClassName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
        
		/// <summary>
		/// Returns display text for one attribute, using the same attrId key as get_Name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Caption([System.Runtime.InteropServices.In] int attrId);
        
		/// <summary>
		/// Keyed by an esriGeometryType rather than an attribute ID, so the caption is chosen by
		/// the kind of geometry rather than by attribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);
        
		/// <summary>
		/// The only IEditInteraction member. Both arguments travel as VARIANTs, so the marshaler
		/// converts whatever object is passed; for example, a .NET double[] becomes a SAFEARRAY of
		/// VT_R8.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ModifyAttributes([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object editParams, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object attrArray);
        
		/// <summary>
		/// Serves IPersist: it writes the class ID so a persistence host can store it with the
		/// data. The host can later create the same class from that ID before calling Load.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
        
		/// <summary>
		/// IPersistStream declares GetClassID again, and because the two .NET interfaces are
		/// separate, each needs its own implementation. This explicit one answers calls made
		/// through an IPersistStream reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
		/// <summary>
		/// Part of the COM persistence cycle, where a host asks whether state has changed since the
		/// last save before it calls Save.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
        
		/// <summary>
		/// Reads state from the stream's current position, so the host must place the stream where
		/// the matching Save began. It is meant for an object newly created from the class ID that
		/// GetClassID wrote.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
		/// <summary>
		/// Writes state at the stream's current position. fClearDirty is a COM BOOL: any nonzero
		/// value, such as 1, clears the dirty state after writing, and 0 leaves it set, as when
		/// saving a copy.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
        
		/// <summary>
		/// Gives an upper bound, in bytes, for what Save will write, as a 64-bit unsigned
		/// _ULARGE_INTEGER. A host can use it to size a buffer or stream before saving.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
		/// <summary>
		/// Takes an elteLixVersion value and returns a bool. ConvertToSupportedObject takes the
		/// same kind of value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        
		/// <summary>
		/// Returns a VARIANT marshaled as object, so callers must cast the result to the interface
		/// they need before using it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}

	/// <summary>
	/// Follows the same creatable-interface pattern as GeometricEffectDonut, except that
	/// IEditInteraction is missing from its base list, so this effect declares no ModifyAttributes.
	/// </summary>
	[System.Runtime.InteropServices.CoClass(typeof(GeometricEffectEnclosingPolygonClass))]
	[System.Runtime.InteropServices.Guid("3E4125E3-4382-463D-885A-6F0535699AC1")]
	[System.Runtime.InteropServices.ComImport()]
	public interface GeometricEffectEnclosingPolygon : IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN {
	}

	/// <summary>
	/// Class ID and creation flags for the enclosing-polygon object. The order of its attributes
	/// differs from the donut class, which has no effect in C#. It lists one interface fewer than
	/// the donut class.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("DE3B9FB3-C710-4F43-BC7E-35B5B3ADACB7")]
	[System.Runtime.InteropServices.ComImport]
	public class GeometricEffectEnclosingPolygonClass : GeometricEffectEnclosingPolygon , IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{

		/// <summary>
		/// Sets the input that later NextGeometry calls draw from. That input is held by the native
		/// object, so two loops sharing one instance would each see the other's Reset.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Reset([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        
		/// <summary>
		/// Returns the base IGeometry interface, so callers test or cast it before using any
		/// shape-specific members.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextGeometry();
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Name([System.Runtime.InteropServices.In] int attrId);
        
		/// <summary>
		/// Returns the attribute's type object, for the same key space used by get_Value and
		/// set_Value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([System.Runtime.InteropServices.In] int attrId);
        
		/// <summary>
		/// Unboxing must match the VARIANT type the native side chose. Casting a boxed double
		/// straight to int throws InvalidCastException, so use Convert.ToInt32 when the stored type
		/// is unknown.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object get_Value([System.Runtime.InteropServices.In] int attrId);
        
		/// <summary>
		/// Writes one attribute by ID. The VARIANT type follows the .NET type passed, so an int
		/// sends VT_I4 and a double sends VT_R8.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_Value([System.Runtime.InteropServices.In] int attrId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object val);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_IDByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Reachable only through IGraphicAttributes2. Use it with the indexer to enumerate
		/// attributes instead of guessing ID values.
		/// </summary>
		extern int ESRI.ArcGIS.Display.IGraphicAttributes2.GraphicAttributeCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern int ESRI.ArcGIS.Display.IGraphicAttributes2.this[[System.Runtime.InteropServices.In] int attrIndex]
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Read-only BSTR property on IGraphicAttributes2, declared here without a setter.
		/// </summary>
		extern string ESRI.ArcGIS.Display.IGraphicAttributes2.ClassName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Caption([System.Runtime.InteropServices.In] int attrId);
        
		/// <summary>
		/// Takes an esriGeometryType, so the caption depends on the geometry kind rather than on
		/// any one attribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);
        
		/// <summary>
		/// Writes the class ID that a host saves ahead of the stream data so the object can be
		/// re-created before Load.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
        
		/// <summary>
		/// Loading reads from the current position, so data written by another class's Save would
		/// be read wrongly. The class ID stored from GetClassID is what ties the stream data to
		/// this class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
		/// <summary>
		/// Writing order matters to the stream: a host that saves several objects one after another
		/// must load them back in that same order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
		/// <summary>
		/// Same version check as on the other effect classes, returning a bool for an
		/// elteLixVersion value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}

	/// <summary>
	/// Creatable interface for the extension effect. Like the donut and jog interfaces, it includes
	/// IEditInteraction.
	/// </summary>
	[System.Runtime.InteropServices.CoClass(typeof(GeometricEffectExtensionClass))]
	[System.Runtime.InteropServices.Guid("67E38D55-B2D6-48F4-A488-89A73F24E66C")]
	[System.Runtime.InteropServices.ComImport()]
	public interface GeometricEffectExtension : IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN {
	}

	/// <summary>
	/// Wrapper bound to its own class ID, with the same interface list as the donut class.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("F1AC7478-67EB-4C77-ADC4-5491BB44F140")]
	[System.Runtime.InteropServices.ComImport]
	public class GeometricEffectExtensionClass : GeometricEffectExtension , IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{

		/// <summary>
		/// Takes the input geometry for the extension effect. Any NextGeometry calls made
		/// afterwards work on this input.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Reset([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        
		/// <summary>
		/// Reads output based on the last Reset. Calling it before any Reset leaves the native
		/// object with no input to work on.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextGeometry();
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Name([System.Runtime.InteropServices.In] int attrId);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([System.Runtime.InteropServices.In] int attrId);
        
		/// <summary>
		/// The returned VARIANT may hold any type, so check the result with is or GetType before
		/// unboxing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object get_Value([System.Runtime.InteropServices.In] int attrId);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_Value([System.Runtime.InteropServices.In] int attrId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object val);
        
		/// <summary>
		/// The name-to-ID lookup gives keys that can be reused for every later get_Value and
		/// set_Value call on this object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_IDByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
		/// <summary>
		/// Explicit IGraphicAttributes2 member, callable only after casting the object to that
		/// interface.
		/// </summary>
		extern int ESRI.ArcGIS.Display.IGraphicAttributes2.GraphicAttributeCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern int ESRI.ArcGIS.Display.IGraphicAttributes2.this[[System.Runtime.InteropServices.In] int attrIndex]
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern string ESRI.ArcGIS.Display.IGraphicAttributes2.ClassName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Caption([System.Runtime.InteropServices.In] int attrId);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);
        
		/// <summary>
		/// The edit entry point for this class. Both arguments are VARIANTs, so an array passed
		/// here arrives as a SAFEARRAY.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ModifyAttributes([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object editParams, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object attrArray);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
		/// <summary>
		/// A nonzero fClearDirty marks the saved state as current, and 0 leaves the object dirty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
        
		/// <summary>
		/// The byte count comes back as a 64-bit unsigned value, so it is not limited to int range.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        
		/// <summary>
		/// The result crosses as a VARIANT and must be cast before use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}

	/// <summary>
	/// Creatable interface for the jog effect, with the same base list as the donut and extension
	/// interfaces, IEditInteraction included.
	/// </summary>
	[System.Runtime.InteropServices.CoClass(typeof(GeometricEffectJogClass))]
	[System.Runtime.InteropServices.Guid("0CE8AC33-6201-45BD-B592-6D3D4A7CB72A")]
	[System.Runtime.InteropServices.ComImport()]
	public interface GeometricEffectJog : IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN {
	}

	/// <summary>
	/// Class ID and creation flags for the jog object. ClassInterfaceType.None again exposes it
	/// only through the listed interfaces.
	/// </summary>
	[System.Runtime.InteropServices.Guid("9521BCE5-B2F1-473A-A533-D8E94F0B8BED")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ComImport]
	public class GeometricEffectJogClass : GeometricEffectJog , IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{

		/// <summary>
		/// Sets the jog effect's input geometry, which must be done before calls to NextGeometry.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Reset([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        
		/// <summary>
		/// Each call returns the next output for the current input, typed as IGeometry.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextGeometry();
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Name([System.Runtime.InteropServices.In] int attrId);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([System.Runtime.InteropServices.In] int attrId);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object get_Value([System.Runtime.InteropServices.In] int attrId);
        
		/// <summary>
		/// The VARIANT type sent is decided by the runtime type of val, so pass the .NET type that
		/// matches the attribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_Value([System.Runtime.InteropServices.In] int attrId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object val);
        
		/// <summary>
		/// Looks up the attrId key by name, so callers need not hard-code numeric IDs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_IDByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

		extern int ESRI.ArcGIS.Display.IGraphicAttributes2.GraphicAttributeCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Position-based indexer on IGraphicAttributes2, separate from the ID-keyed methods.
		/// </summary>
		extern int ESRI.ArcGIS.Display.IGraphicAttributes2.this[[System.Runtime.InteropServices.In] int attrIndex]
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern string ESRI.ArcGIS.Display.IGraphicAttributes2.ClassName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Caption([System.Runtime.InteropServices.In] int attrId);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);
        
		/// <summary>
		/// IEditInteraction member; both parameters cross as VARIANTs converted from their .NET
		/// types.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ModifyAttributes([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object editParams, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object attrArray);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
        
		/// <summary>
		/// Explicit GetClassID for calls made through IPersistStream, alongside the public one that
		/// serves IPersist.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
        
		/// <summary>
		/// Restores state from the stream's current position. It pairs with Save on the same object
		/// type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
        
		/// <summary>
		/// An upper bound in bytes for the next Save, letting a host allocate space before writing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        
		/// <summary>
		/// Returns a VARIANT object for the given elteLixVersion, which callers cast to an
		/// interface before use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}
}
#pragma warning restore 1591
