/*
 * Declares COM interop interfaces for the geodatabase namespace. They cover network turns and
 * workspaces, network update calls, objects and object classes with their events and validation,
 * object lists, and OLE DB connection parameters. None of the interfaces has a managed body: each
 * is tied to a COM interface by its Guid and ComImport attributes, and every call runs through the
 * COM object's vtable, so the order of members inside an interface sets the slot each call
 * reaches. MarshalAs sets how values cross the boundary: strings as BSTRs, object values as
 * VARIANTs, and interfaces as interface pointers or IUnknown. Each event interface is followed by
 * delegate types whose signatures match its methods one to one.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// No InterfaceType attribute is given, so the runtime treats this interface as dual. Calls use
	/// the vtable slots after the IDispatch methods, and the DispId values serve late-bound
	/// callers. Inheriting INetworkElement adds nothing to this interface's own vtable; only the
	/// members declared below, in this order, become its slots.
	/// </summary>
	[Guid("E284790C-E7B0-40C5-8EA8-146323BEDEFA")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]	
	public interface INetworkTurn : INetworkElement
	{
		/// <summary>
		/// The C# long type is 64-bit, so this getter reads a 64-bit integer from the COM side; OID
		/// below does the same.
		/// </summary>
		[DispId(10)]
		long EID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(10)]
			get; }
		[DispId(20)]
		esriNetworkElementType ElementType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(20)]
			get; }
		[DispId(30)]
		int SourceID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(30)]
			get; }
		[DispId(40)]
		long OID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(40)]
			get; }
	
		/// <summary>
		/// IndexerName makes the getter get_AttributeValue rather than get_Item. The value comes
		/// back as a VARIANT unpacked into object, so callers must cast it to the type they expect.
		/// </summary>
		[IndexerName("AttributeValue")]
		[DispId(50)]
		object this[[In] int AttributeID] { [return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(50)]
			get; }

		/// <summary>
		/// C# cannot declare a named parameterized property, so this is written as a method and
		/// marked with SpecialName so it is flagged as an accessor. The name goes across as a BSTR
		/// and the result returns as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(60)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_AttributeValueByName([In, MarshalAs(UnmanagedType.BStr)] string AttributeName);
		
		/// <summary>
		/// The junction is supplied by the caller and nothing is returned, so any result of the
		/// call reaches the caller only through that INetworkJunction object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(110)]
		void QueryAtJunction([In, MarshalAs(UnmanagedType.Interface)] INetworkJunction Junction);
		
		/// <summary>
		/// Follows the same pattern as QueryAtJunction: the caller passes the INetworkEdge along
		/// with an int index, and the method returns void.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(140)]
		void QueryEdge([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);
		
		/// <summary>
		/// DateTime has no MarshalAs here, so the interop marshaler converts it to an OLE
		/// Automation DATE. The result returns as a VARIANT, like the other attribute getters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(0x60030005)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_AttributeValueAtTime([In] int AttributeID, [In] System.DateTime localTime, [In] esriNetworkTimeUsage timeUsage);
	}
	
	/// <summary>
	/// InterfaceIsIUnknown makes this a vtable-only interface with no IDispatch slots. The six
	/// methods sit right after IUnknown in the order written, so reordering them would send each
	/// call to a different COM method.
	/// </summary>
	[Guid("051C9860-1880-11D2-B289-0000F878229E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]	
	public interface INetworkUpdate
	{
		/// <summary>
		/// Each Start method is declared beside a Stop method of the same name stem. The
		/// declarations themselves enforce no call order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StartSchemaUpdating();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StopSchemaUpdating();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StartTopologyUpdating();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StopTopologyUpdating();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StartAttributesUpdating();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StopAttributesUpdating();
	}

	/// <summary>
	/// Network names go across as BSTRs. The bool in CreateNetwork has no MarshalAs, so it uses the
	/// COM interop default, VARIANT_BOOL.
	/// </summary>
	[Guid("4700C2E0-2E11-11D1-B24E-0000F878229E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]	
	public interface INetworkWorkspace
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		INetwork CreateNetwork([In, MarshalAs(UnmanagedType.BStr)] string NetworkName, [In] esriNetworkType NetworkType, [In] bool buildNormalizedTables);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		INetwork OpenNetwork([In, MarshalAs(UnmanagedType.BStr)] string NetworkName, [In] esriNetworkType NetworkType, [In] esriNetworkAccess networkAccess);
		/// <summary>
		/// The names come back as an esriSystem IEnumBSTR interface pointer rather than a managed
		/// array.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		ESRI.ArcGIS.esriSystem.IEnumBSTR GetNetworkNames();
	}

	/// <summary>
	/// A COM import interface's vtable holds only the members it declares, while a derived COM
	/// interface begins with its base interface's methods. For that reason the three
	/// INetworkWorkspace methods are repeated here with new so they fill the first three slots, and
	/// GetMaxStorableClassID and CreateNetworkEx follow them.
	/// </summary>
	[Guid("33978FFF-118D-11D4-A0E7-00C04F6BDF0E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]	
	public interface INetworkWorkspace2 : INetworkWorkspace
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new INetwork CreateNetwork([In, MarshalAs(UnmanagedType.BStr)] string NetworkName, [In] esriNetworkType NetworkType, [In] bool buildNormalizedTables);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new INetwork OpenNetwork([In, MarshalAs(UnmanagedType.BStr)] string NetworkName, [In] esriNetworkType NetworkType, [In] esriNetworkAccess networkAccess);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new ESRI.ArcGIS.esriSystem.IEnumBSTR GetNetworkNames();

		/// <summary>
		/// Takes an int formatNum and returns an int; CreateNetworkEx takes a formatNum argument of
		/// the same kind.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetMaxStorableClassID([In] int formatNum);
		/// <summary>
		/// Takes the same first three arguments as CreateNetwork, then a configuration keyword as a
		/// BSTR and the formatNum int. The parameter list is split across two lines but is one
		/// signature.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		INetwork CreateNetworkEx([In, MarshalAs(UnmanagedType.BStr)] string NetworkName, [In] esriNetworkType NetworkType, [In] bool buildNormalizedTables, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword
			, [In] int formatNum);
	}

	/// <summary>
	/// The members repeated with new hide the IRow declarations of the same names so that this
	/// interface's own vtable carries them. Slots follow the written order: get_Value and
	/// set_Value, then the Fields, HasOID, OID and Table getters, then Store and Delete, and
	/// finally the Class getter.
	/// </summary>
	[Guid("1AFCDB34-AC09-11D2-8A1E-006097AFF44E")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]	
	public interface IObject : IRow
	{
		// Members the Carto classes implement explicitly.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		new object get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// The value is passed as a VARIANT, so any object the marshaler can convert may be given.
		/// These accessors are plain methods because they carry no SpecialName attribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		new ESRI.ArcGIS.Geodatabase.IFields Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		bool HasOID { get; }
		long OID { get; }
		ESRI.ArcGIS.Geodatabase.ITable Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Store();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Delete();
		// Members the Schematic classes implement explicitly.
		ESRI.ArcGIS.Geodatabase.IObjectClass Class { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Vtable order follows the declarations: FindField, the Fields and Indexes getters, the add
	/// and delete methods, the remaining getters, and get_RelationshipClasses last.
	/// </summary>
	[Guid("1AFCDB31-AC09-11D2-8A1E-006097AFF44E")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]	
	public interface IObjectClass : IClass
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(0x60020001)]
		IFields Fields { [return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get; }
		[DispId(0x60020002)]
		IIndexes Indexes { [return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
		[DispId(0x60020007)]
		bool HasOID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get; }
		[DispId(0x60020008)]
		string OIDFieldName { [return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get; }
		[DispId(0x60020009)]
		ESRI.ArcGIS.esriSystem.UID CLSID { [return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get; }
		[DispId(0x6002000a)]
		ESRI.ArcGIS.esriSystem.UID EXTCLSID { [return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get; }
		/// <summary>
		/// The value comes back as a raw IUnknown wrapped in object because no specific interface
		/// type is declared. Casting it to an interface makes the runtime query the COM object for
		/// that interface.
		/// </summary>
		[DispId(0x6002000b)]
		object Extension { [return: MarshalAs(UnmanagedType.IUnknown)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get; }
		[DispId(0x6002000c)]
		ESRI.ArcGIS.esriSystem.IPropertySet ExtensionProperties { [return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get; }
	    /// <summary>
	    /// Even without MarshalAs, a string in a COM interop signature is marshaled as a BSTR, the
	    /// same as OIDFieldName above.
	    /// </summary>
	    string AliasName { get; }
	    int ObjectClassID { get; }
	    /// <summary>
	    /// This is the method form of a parameterized property without SpecialName, so it stays an
	    /// ordinary method that takes the esriRelRole value.
	    /// </summary>
	    ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass get_RelationshipClasses(ESRI.ArcGIS.Geodatabase.esriRelRole Role);
	}

	/// <summary>
	/// It does not inherit IObjectClass. An object-class reference is cast to this interface, and
	/// that cast queries the COM object for this Guid.
	/// </summary>
	[Guid("6A911226-CEF7-4D30-A24E-2A0A1385A36D")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]	
	public interface IObjectClass2
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RebuildSpatialIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);
	}

	[Guid("F5625307-3565-4D1F-839E-3705E882DC48")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]	
	public interface IObjectClassContainer
	{
		/// <summary>
		/// IndexerName turns the int-keyed indexer into get_ObjectClassByID; the name-keyed lookup
		/// below has to be a separate SpecialName method.
		/// </summary>
		[IndexerName("ObjectClassByID")]
		[DispId(0x60020000)]
		IObjectClass this[[In] int ID] { [return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IObjectClass get_ObjectClassByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(0x60020002)]
		int ObjectClassCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get; }
		/// <summary>
		/// The classes come back as an IEnumObjectClass interface pointer; ObjectClassCount is a
		/// separate getter.
		/// </summary>
		[DispId(0x60020003)]
		IEnumObjectClass ObjectClasses { [return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get; }
	}

	/// <summary>
	/// Each callback receives the affected object as an IObject interface pointer. The three
	/// delegates below mirror these signatures.
	/// </summary>
	[Guid("E53AFB0E-E6D4-11D2-9F29-00C04F6BC979")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]	
	public interface IObjectClassEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnCreate([In, MarshalAs(UnmanagedType.Interface)] IObject obj);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnDelete([In, MarshalAs(UnmanagedType.Interface)] IObject obj);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnChange([In, MarshalAs(UnmanagedType.Interface)] IObject obj);
	}

	/// <summary>
	/// ComVisible(false) keeps this delegate type out of COM type information. Its parameter
	/// marshaling matches OnChange above, as the next two delegates match OnCreate and OnDelete.
	/// </summary>
	[ComVisible(false)]
	public delegate void IObjectClassEvents_OnChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IObject obj);

	[ComVisible(false)]
	public delegate void IObjectClassEvents_OnCreateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IObject obj);

	[ComVisible(false)]
	public delegate void IObjectClassEvents_OnDeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IObject obj);

	[Guid("872E54F4-619F-11D3-9F7D-00C04F6BDF0C")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectClassInfo
	{
		/// <summary>
		/// The bool result has no MarshalAs, so it crosses as the COM interop default,
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CanBypassStoreMethod();
	}

	/// <summary>
	/// This interface does not derive from IObjectClassInfo, so CanBypassStoreMethod is declared
	/// again and takes the first slot of this vtable, with CanBypassEditSession in the second.
	/// </summary>
	[Guid("2840C37D-0513-11D4-9FA7-00C04F6BDF0C")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectClassInfo2
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CanBypassStoreMethod();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CanBypassEditSession();
	}

	[Guid("F1E8911B-6BC5-11D3-A021-00C04F6BDF0E")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]	
	public interface IObjectClassSchemaEvents
	{
		/// <summary>
		/// Field names arrive as BSTRs. OnBehaviorChanged takes no arguments, so it carries no
		/// detail about what changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnAddField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnDeleteField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnBehaviorChanged();
	}

	/// <summary>
	/// Matches OnAddField; the BSTR marshaling is kept so the delegate signature lines up with the
	/// interface method.
	/// </summary>
	[ComVisible(false)]
	public delegate void IObjectClassSchemaEvents_OnAddFieldEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

	/// <summary>
	/// Takes no parameters, matching OnBehaviorChanged.
	/// </summary>
	[ComVisible(false)]
	public delegate void IObjectClassSchemaEvents_OnBehaviorChangedEventHandler();

	[ComVisible(false)]
	public delegate void IObjectClassSchemaEvents_OnDeleteFieldEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

	[Guid("7AEE5F1A-A98B-11D2-AADA-00C04FA37B82")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]	
	public interface IObjectClassValidation
	{
		/// <summary>
		/// Both methods take the row as an IRow interface pointer and return a BSTR string;
		/// ValidateField also takes a field name as a BSTR.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string ValidateField([In, MarshalAs(UnmanagedType.Interface)] IRow Row, [In, MarshalAs(UnmanagedType.BStr)] string FieldName);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string ValidateRow([In, MarshalAs(UnmanagedType.Interface)] IRow Row);
	}

	[Guid("ABAB1C4B-49A8-11D1-9AA6-080009EC734B")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]	
	public interface IObjects
	{
		/// <summary>
		/// Takes a UID and returns an int; the UID travels as an esriSystem interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int Count([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID classFilter);
		/// <summary>
		/// The object crosses as a raw IUnknown, with a UID passed beside it, so no specific
		/// interface type is required of the inserted object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.IUnknown)] object Object, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID CLSID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In] int Index, [In] int Count);
		/// <summary>
		/// Get and Set both return a raw IUnknown wrapped in object; callers cast it to the
		/// interface they need.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		object Get([In] int Index);
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		object Set([In] int Index, [In, MarshalAs(UnmanagedType.IUnknown)] object Object, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID CLSID);
	}

	[Guid("1AE253D9-675E-48EB-958F-68554CBF26D3")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]	
	public interface IOleDBConnectionInfo
	{
		/// <summary>
		/// Both values cross as BSTRs; ClearParameters takes only the connection string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetParameters([In, MarshalAs(UnmanagedType.BStr)] string ConnectionString, [In, MarshalAs(UnmanagedType.BStr)] string password);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ClearParameters([In, MarshalAs(UnmanagedType.BStr)] string ConnectionString);
	}
}
