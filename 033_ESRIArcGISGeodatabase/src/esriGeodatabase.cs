/*
 * Declares managed bindings to COM classes that check, describe, edit, group and type table fields
 * and field collections, plus one value struct whose layout is fixed for marshaling. Each class is
 * ComImport with a fixed GUID and no class interface. Creating one with new therefore asks COM for
 * the object with that GUID, and each extern member marked InternalCall is forwarded by the
 * runtime to the matching slot of the interface that declares it. No member has a managed body and
 * no class declares a field, so all state lives in the COM object behind each wrapper. A failing
 * HRESULT from any forwarded call surfaces as a managed exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Wraps a COM checker with three validation calls. Each takes fields or a table name in and
	/// hands results back only through out parameters and a return value; nothing is cached on the
	/// managed side. The GUID above is the class identifier passed to COM when the wrapper is
	/// created, so editing it binds the wrapper to a different COM class.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("84CF806B-3E95-11D2-AAE0-00C04FA33C20")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ComImport()]
	public class FieldCheckerClass : FieldChecker, IFieldChecker
	{
		/// <summary>
		/// The whole IFields collection goes in as an In interface pointer, and two separate
		/// interface pointers come back: an IEnumFieldError and a second IFields. Callers need not
		/// initialise either out argument, as with any C# out parameter; both are assigned from
		/// what the COM object returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Validate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields inputField, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumFieldError error, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IFields fixedFields);
        
		/// <summary>
		/// The name travels as a BSTR, and a second BSTR comes back through fixedName beside a
		/// plain int return value. Nothing here maps that int to an enum or bool, so callers get
		/// exactly the number the COM object returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int ValidateTableName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TableName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string fixedName);
        
		/// <summary>
		/// Returns the same pair of out results as Validate, with an int selecting one entry of
		/// inputFields. No managed range check is made on FieldIndex, so an index outside 0 to
		/// FieldCount minus one is handled by the COM object, and any failing HRESULT from it is
		/// thrown.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([System.Runtime.InteropServices.InAttribute()] int FieldIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields inputFields, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumFieldError error, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IFields fixedFields);
		/// <summary>
		/// Both accessors cross into the COM object: the getter returns an interface pointer, and
		/// the setter takes one marked In. The class declares no field, so the workspace set here
		/// is kept only by the COM object behind this instance.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace ValidateWorkspace { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
	}
	/// <summary>
	/// Wraps one COM field object, reachable through Field and nine further interfaces, most of
	/// them implemented explicitly. A caller holding a FieldClass must therefore cast to IField to
	/// read and to IFieldEdit to write. Both casts reach the same underlying COM object, because
	/// they go through the same wrapper instance.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("F94F7534-9FDF-11D0-BEC7-00805F7C4268")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ComImport()]
	public class FieldClass : Field, IField, IFieldEdit, IModelInfo, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, IGPValue, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, IGPDescribe
	{
		/// <summary>
		/// The argument is marshaled as a VARIANT, so a boxed number, a string or null, which goes
		/// as an empty VARIANT, can be passed; the bool comes straight from the COM object. This
		/// public method and the explicit IFieldEdit.CheckValue further down are separate entry
		/// points: the first is reached on the class type, the second only through an IFieldEdit
		/// reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CheckValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
		/// <summary>
		/// Getter only on IField; the writable form is IFieldEdit.Type below, plus the set-only
		/// Type_2. Code holding just an IField cannot change the type without casting.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriFieldType ESRI.ArcGIS.Geodatabase.IField.Type
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
        
		/// <summary>
		/// Precision and Scale are read-only through IField. Their setters are on IFieldEdit, both
		/// in the read-write pair and in the set-only Precision_2 and Scale_2 members near the end
		/// of the class.
		/// </summary>
		extern int ESRI.ArcGIS.Geodatabase.IField.Precision
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
        
		extern int ESRI.ArcGIS.Geodatabase.IField.Scale
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
        
		/// <summary>
		/// Returns an interface pointer rather than a copy of any geometry settings. The same value
		/// can be replaced through IFieldEdit.GeometryDef or GeometryDef_2.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.Geodatabase.IField.GeometryDef
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
        
		/// <summary>
		/// Read-write on IFieldEdit, with the getter marshaled as a BSTR. A separate set-only
		/// Name_2 is also declared, so the name can be written through either member of IFieldEdit.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IFieldEdit.Name
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		/// <summary>
		/// The getter returns a BSTR. The read-only twin on IField is declared near the end of the
		/// class, so the alias has one entry point per interface.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IFieldEdit.AliasName
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		/// <summary>
		/// The read-write form of the type; reading through here or through IField.Type reaches the
		/// same COM object.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriFieldType ESRI.ArcGIS.Geodatabase.IFieldEdit.Type
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		/// <summary>
		/// The getter hands back a COM interface pointer, which may be null when the COM object
		/// returns none. The setter takes an IDomain reference, which is passed on without any
		/// managed check.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IDomain ESRI.ArcGIS.Geodatabase.IFieldEdit.Domain
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		/// <summary>
		/// The getter converts a VARIANT into a boxed object. For example, a VARIANT holding a
		/// 4-byte integer arrives as a boxed int, an empty VARIANT as null and a null VARIANT as
		/// DBNull.Value. Callers should therefore test for both null and DBNull before unboxing.
		/// </summary>
		extern object ESRI.ArcGIS.Geodatabase.IFieldEdit.DefaultValue
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		/// <summary>
		/// A plain int in both directions. No managed check stops zero or negative values; any
		/// limit is enforced by the COM object.
		/// </summary>
		extern int ESRI.ArcGIS.Geodatabase.IFieldEdit.Length
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		/// <summary>
		/// Precision and Scale are plain ints here, and they have set-only Precision_2 and Scale_2
		/// twins further down on the same interface.
		/// </summary>
		extern int ESRI.ArcGIS.Geodatabase.IFieldEdit.Precision
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		extern int ESRI.ArcGIS.Geodatabase.IFieldEdit.Scale
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		/// <summary>
		/// Read-write on IFieldEdit; a set-only IsNullable_2 and a read-only IField.IsNullable are
		/// also declared, giving three routes to the same COM property.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IFieldEdit.IsNullable
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.Geodatabase.IFieldEdit.GeometryDef
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		/// <summary>
		/// Getter only, even on the editing interface: the value is an int supplied by the COM
		/// object and cannot be assigned through this wrapper.
		/// </summary>
		extern int ESRI.ArcGIS.Geodatabase.IFieldEdit.VarType
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
        
		/// <summary>
		/// DomainFixed and Required are read-write bools here and read-only through IField,
		/// declared further down.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IFieldEdit.DomainFixed
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		extern bool ESRI.ArcGIS.Geodatabase.IFieldEdit.Required
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		/// <summary>
		/// These three members are set-only and write the same COM slots that the matching
		/// read-write properties above can also write. Code that only needs to assign can use
		/// either form.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IFieldEdit.Name_2 { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		extern ESRI.ArcGIS.Geodatabase.esriFieldType ESRI.ArcGIS.Geodatabase.IFieldEdit.Type_2 { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.Geodatabase.IFieldEdit.GeometryDef_2 { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Read-write through IFieldEdit; the read-only twin is IField.Editable further down.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IFieldEdit.Editable
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
        
		/// <summary>
		/// The explicit twin of the public CheckValue above, reached only through an IFieldEdit
		/// reference; the argument is again marshaled as a VARIANT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Geodatabase.IFieldEdit.CheckValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
		/// <summary>
		/// Getter only; it returns an interface pointer, and no setter is declared on this
		/// interface.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IRasterDef ESRI.ArcGIS.Geodatabase.IFieldEdit.RasterDef
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
        
		/// <summary>
		/// Writes the COM class identifier into the out Guid. Being public, it answers calls made
		/// on the class and through IPersist; calls through IPersistStream go to the explicit
		/// method declared further down.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
        
		/// <summary>
		/// The result is typed as IClone, so a caller that wants a field must cast it to IField or
		/// IFieldEdit before use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
		/// <summary>
		/// The source arrives as an IClone interface pointer marked In; what Assign copies from it
		/// is decided by the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
		/// <summary>
		/// IsEqual and IsIdentical are two distinct entry points, each returning its own bool from
		/// the COM object. One cannot stand in for the other without checking what each compares.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
		/// <summary>
		/// IsEmpty reports a bool, and Empty returns nothing; both act only on the COM object
		/// behind this wrapper.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEmpty();
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Empty();
        
		/// <summary>
		/// The text returns as a BSTR converted to a managed string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetAsText();
        
		/// <summary>
		/// The text goes in as a BSTR. The outcome comes back as an IGPMessage pointer instead of a
		/// bool, so a caller must inspect that message to learn how the text was taken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage SetAsText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
		/// <summary>
		/// Serialize and Deserialize both receive the same IXMLSerializeData interface, passed In.
		/// Writing and reading are symmetric calls against that one data object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
		/// <summary>
		/// The IPersistStream twin of the public GetClassID above. Only callers holding an
		/// IPersistStream reference reach it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
        
		/// <summary>
		/// Load and Save share one IStream interface type, so a field written with Save can be read
		/// back by Load from the stream the caller supplies.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
		/// <summary>
		/// fClearDirty is passed as a plain int, so callers pass zero or nonzero rather than a
		/// bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
		/// <summary>
		/// The size comes back in a _ULARGE_INTEGER struct, a 64-bit unsigned quantity, through an
		/// out parameter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
		/// <summary>
		/// The name is marshaled as a BSTR, and the answer returns as a VARIANT converted to an
		/// object, so its runtime type depends on what the COM object puts in it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object Describe([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
	    /// <summary>
	    /// Read-only IField views of properties that are writable through IFieldEdit above. Each
	    /// such property therefore has one declaration per interface on this class, and both reach
	    /// the same COM object.
	    /// </summary>
	    extern string IField.AliasName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern object IField.DefaultValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern bool IField.IsNullable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern bool IField.Editable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern string IField.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
		/// <summary>
		/// Domain returns an interface pointer, while Length, Required and DomainFixed are plain
		/// values. All four are getters only here and have read-write twins on IFieldEdit.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IDomain ESRI.ArcGIS.Geodatabase.IField.Domain { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern int ESRI.ArcGIS.Geodatabase.IField.Length { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IField.Required { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IField.DomainFixed { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Set-only twins for IsNullable, Length, Precision and Scale on IFieldEdit. Assigning
        /// through one of these or through the read-write property with the same base name reaches
        /// the same COM object.
        /// </summary>
        extern bool IFieldEdit.IsNullable_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IFieldEdit.Length_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IFieldEdit.Precision_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IFieldEdit.Scale_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The name is marshaled as a BSTR in both directions: the getter's return value and the
        /// setter's In parameter.
        /// </summary>
        extern string IModelInfo.ModelName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	}
	/// <summary>
	/// Wraps a COM group that holds field names rather than field objects. Members are added and
	/// removed by name or by position, and are read back through an indexer and an IEnumBSTR. Reads
	/// go through IFieldGroup or IFieldGroupEdit, and edits through the public methods.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("189B4C13-FD52-4A9D-8D7B-7ED5D9385E90")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ComImport()]
	public class FieldGroupClass : FieldGroup, IFieldGroup, IFieldGroupEdit, ESRI.ArcGIS.esriSystem.IClone
	{
		/// <summary>
		/// SpecialName marks this method name as significant to tools and languages that treat get_
		/// methods as property accessors. It takes a field name as a BSTR and returns that name's
		/// position in the group as an int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		public virtual extern int get_IndexInGroup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// The group name is read-only on IFieldGroupEdit as well; no setter is declared on either
		/// interface.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IFieldGroupEdit.Name
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The number of names in the group; valid positions for the indexer below run from zero to
		/// this count minus one.
		/// </summary>
		extern int ESRI.ArcGIS.Geodatabase.IFieldGroupEdit.FieldCount
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// An indexer keyed by position that returns the field name as a BSTR. Its int argument is
		/// not range-checked on the managed side.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IFieldGroupEdit.this[[System.Runtime.InteropServices.InAttribute()] int IndexInGroup]
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Returns an IEnumBSTR over the names instead of an array, so callers walk it with that
		/// enumerator's own methods.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IEnumBSTR ESRI.ArcGIS.Geodatabase.IFieldGroupEdit.FieldNames
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Getter only, with no setter on either group interface.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IFieldGroupEdit.IsEditingRestrictive
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Appends a name given as a BSTR; any check on duplicates or on fields that do not exist
		/// is left to the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);
        
		/// <summary>
		/// Takes a position followed by a name. For example, InsertFieldAt(0, name) asks the COM
		/// object to place the name first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InsertFieldAt([System.Runtime.InteropServices.InAttribute()] int IndexInGroup, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);
        
		/// <summary>
		/// The argument is a VARIANT, so either a boxed int position or a string name can be
		/// passed. How an unknown name or an out-of-range position is treated is decided by the COM
		/// object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object indexInGroupOrName);
        
		/// <summary>
		/// Empties the group of names in one call rather than removing them one at a time.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllFields();
        
		/// <summary>
		/// Clone returns IClone, so the result must be cast back to a group interface before its
		/// names can be read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		// IFieldGroup members, as its derived interfaces and callers carry them.
		extern string IFieldGroup.Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// Read-only IFieldGroup views of the same group data exposed through IFieldGroupEdit
		/// above; both declarations reach the one COM object.
		/// </summary>
		extern int IFieldGroup.FieldCount { get; }
		extern string IFieldGroup.this[[System.Runtime.InteropServices.In] int IndexInGroup] { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern ESRI.ArcGIS.esriSystem.IEnumBSTR IFieldGroup.FieldNames { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool IFieldGroup.IsEditingRestrictive { get; }
	}
	/// <summary>
	/// Wraps a COM geoprocessing data type for fields. It turns text into values, checks data types
	/// and values against a domain, builds choice lists, and can be cloned. Its five methods are
	/// public, so they can be called on the class without a cast.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("B44EF553-FA9F-4987-804C-FCAA537024ED")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ComImport()]
	public class FieldTypeClass : FieldType, IFieldType, IGPDataType, ESRI.ArcGIS.esriSystem.IClone, IGPChoiceList
	{
		/// <summary>
		/// Text goes in as a BSTR and comes out as an IGPValue interface pointer; the caller
		/// receives the interface, not a typed managed value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
		/// <summary>
		/// The check result comes back as an IGPMessage pointer rather than a bool or an exception,
		/// so the caller reads the outcome from that message.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);
        
		/// <summary>
		/// Takes a value and a domain, both as In interface pointers, and reports through an
		/// IGPMessage like ValidateDataType does.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);
        
		/// <summary>
		/// Clone, Assign, IsEqual and IsIdentical follow the same IClone pattern as on the field
		/// and group wrappers above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
		/// <summary>
		/// Takes an IArray and an IGPDomain and returns an IGPCodedValueDomain interface pointer;
		/// all three cross as COM interfaces.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPCodedValueDomain MakeChoiceList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray Value, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);
	}
	/// <summary>
	/// Sequential layout with Pack set to 8 fixes the field order and caps alignment padding at
	/// eight bytes, so the unmanaged side reads the fields at predictable offsets. Reordering the
	/// fields or changing their types shifts those offsets. The GuidAttribute attaches a GUID to
	/// the struct's type.
	/// </summary>
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
	[System.Runtime.InteropServices.GuidAttribute("A422EB7F-67C5-45ED-BD9B-BA64BB592FC9")]
	public struct FieldValue
	{
		/// <summary>
		/// Marshaled as an inline VARIANT rather than a pointer, so this field takes 16 bytes in
		/// the unmanaged layout on a 32-bit process and 24 bytes on a 64-bit one.
		/// </summary>
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public object m_value;
		
		/// <summary>
		/// With the VARIANT before it, this field lands at offset 16 on 32-bit and offset 24 on
		/// 64-bit. Both uints then share one eight-byte slot, giving a total size of 24 or 32
		/// bytes.
		/// </summary>
		public uint m_length;
		
		/// <summary>
		/// A 32-bit unsigned value at offset 20 on 32-bit and 28 on 64-bit, which ends the struct
		/// with no trailing padding.
		/// </summary>
		public uint m_status;
	}
	/// <summary>
	/// Wraps a COM collection of field objects. It offers lookups by name, alias or unqualified
	/// name, editing through an indexer, a count setter and add or delete calls, plus cloning and
	/// XML and stream persistence. Reads through IFields and edits through IFieldsEdit both reach
	/// the same COM object behind this wrapper.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("F94F7535-9FDF-11D0-BEC7-00805F7C4268")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ComImport()]
	public class FieldsClass : Fields, IFields, IFieldsEdit, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		/// <summary>
		/// The name goes in as a BSTR, and the matching position returns as an int. What is
		/// returned when no field matches is decided by the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int FindField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
		/// <summary>
		/// The same shape as FindField, but matched against alias names; it also returns the
		/// position as an int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int FindFieldByAliasName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
		/// <summary>
		/// Unlike the two finders above, this one returns void and passes the position back through
		/// an out int. The ISQLSyntax argument has no InAttribute, so its interface pointer is
		/// marshaled with the default direction.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FindFieldIgnoreQualification([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISQLSyntax sqlSyntax, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, out int Index);

		/// <summary>
		/// Getter only on IFieldsEdit; the count is written through the separate set-only
		/// FieldCount_2 below.
		/// </summary>
		extern int ESRI.ArcGIS.Geodatabase.IFieldsEdit.FieldCount
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The set-only twin of FieldCount. It takes a plain int with no managed check against zero
		/// or negative values.
		/// </summary>
		extern int ESRI.ArcGIS.Geodatabase.IFieldsEdit.FieldCount_2
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The getter returns, and the setter takes, an IField interface pointer at an int index.
		/// The setter's value is marked In. No managed bounds check is made, so an out-of-range
		/// index is left to the COM object.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IField ESRI.ArcGIS.Geodatabase.IFieldsEdit.this[[System.Runtime.InteropServices.InAttribute()] int Index]
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// These three finders are the IFieldsEdit twins of the public ones above, which serve
		/// calls made through IFields and on the class. Each reaches the same COM object with the
		/// same arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Geodatabase.IFieldsEdit.FindField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Geodatabase.IFieldsEdit.FindFieldByAliasName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IFieldsEdit.FindFieldIgnoreQualification([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISQLSyntax sqlSyntax, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, out int Index);
        
		/// <summary>
		/// FHidden only hides the method from type library browsers; the call forwards like any
		/// other. The field goes in as an IField reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void AddField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        
		/// <summary>
		/// Removes by passing an IField reference rather than an index, so the caller must hold the
		/// field object itself.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void DeleteField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        
		/// <summary>
		/// Clears every entry in one call and is hidden from type library browsers like AddField
		/// and DeleteField.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void DeleteAllFields();
        
		/// <summary>
		/// Public, so it answers calls through IPersist and on the class. The IPersistStream twin
		/// is the explicit method further down.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
        
		/// <summary>
		/// Clone returns IClone; cast the result to IFields or IFieldsEdit to use it as a
		/// collection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
		/// <summary>
		/// The XML pair shares one IXMLSerializeData argument type, which mirrors the field
		/// wrapper's pair.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        
		/// <summary>
		/// The explicit IPersistStream twin of the public GetClassID above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
        
		/// <summary>
		/// Load and Save take the caller's IStream as In, and Save's fClearDirty travels as an int
		/// of zero or nonzero.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
		/// <summary>
		/// The maximum size comes back through an out _ULARGE_INTEGER, a 64-bit unsigned value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		// IFields members, as its derived interfaces and callers carry them.
		extern int IFields.FieldCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Exposed as an explicit get_Field method on IFields, while IFieldsEdit uses an indexer
		/// with the same int argument. Both return an IField interface pointer from the same COM
		/// collection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern IField IFields.get_Field([System.Runtime.InteropServices.In] int Index);
	}
}
