/*
 * Declares managed views of COM interfaces so .NET code can call objects implemented in native
 * code. The interfaces cover reference systems drawn in a map frame, lists of relate information
 * and related-record groups, relationship-class collections and their editing counterpart,
 * rendered rasters, renderer class and field settings, 3D symbol rotation, and scale bars. No
 * member has a managed body: each is marked InternalCall, and the runtime forwards the call
 * through the object's COM vtable. PreserveSig is not applied, so a failing HRESULT from the
 * native side surfaces as an exception, and results come back through out parameters, a ref struct
 * or interface arguments. IMapFrame, IDisplay and IEnvelope are supplied by the caller on each
 * call rather than held by the interfaces.
 */
namespace ESRI.ArcGIS.Carto {

	/// <summary>
	/// ComImport with InterfaceIsIUnknown makes calls bind by vtable slot, so these members must
	/// keep exactly this order and these signatures. Moving, adding or removing one sends calls to
	/// the wrong native method. The Guid is the interface identifier the runtime uses when it
	/// queries the object, so it must not change.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("53B979CB-9576-40DD-8B7B-F445E5B1BAC9")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReferenceSystem
	{
		
		/// <summary>
		/// A property with a getter and a setter still takes two vtable slots, getter first and
		/// then setter, in the order written. The name crosses as a BSTR in both directions, as the
		/// MarshalAs on the return and on the setter's value shows.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		string Name {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set; }
		
		/// <summary>
		/// No MarshalAs is given here, so bool uses the default COM interop marshaling, which is
		/// VARIANT_BOOL for interface members.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		bool Visible {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set; }
		
		/// <summary>
		/// LabelFormat is marshaled as an interface pointer, so the native side receives a
		/// reference to the same IGridLabel object the caller holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678276)]
		IGridLabel LabelFormat {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set; }
		
		/// <summary>
		/// SetDefaults, GenerateGraphics, PrepareForOutput, Draw and QueryBounds each take the map
		/// frame as an argument, so the caller must supply the frame on every call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetDefaults([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMapFrame pMapFrame);
		
		/// <summary>
		/// GenerateGraphics returns nothing, so any output can reach the caller only through the
		/// frame or the graphics container passed in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GenerateGraphics([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMapFrame pMapFrame, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);
		
		/// <summary>
		/// hDC is a device-context handle carried as a 32-bit int under the OLE_HANDLE alias.
		/// pixelBounds is a tagRECT passed by reference, and In marks it as inbound for marshaling.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PrepareForOutput([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In()] int Dpi, [System.Runtime.InteropServices.In()] ref ESRI.ArcGIS.esriSystem.tagRECT pixelBounds, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMapFrame pMapFrame);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMapFrame pMapFrame);
		
		/// <summary>
		/// QueryBounds returns void and has no out parameter, so the caller creates the Bounds
		/// envelope, and any result comes back through that object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QueryBounds([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMapFrame pMapFrame, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
		
		/// <summary>
		/// BoundsChanged passes no data in or out; it only signals the object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void BoundsChanged();
	}

	/// <summary>
	/// No count or item accessor is declared on this interface, so through it callers can change
	/// the list but not read it.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("CB5E939F-395F-482C-A703-ACD070551F80")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRelateInfos
	{
		
		/// <summary>
		/// Index is a plain int with no range shown. If the native list rejects an index, it
		/// returns a failing HRESULT, which the runtime raises as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove([System.Runtime.InteropServices.In()] int Index);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveAll();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRelateInfo RelateInfo);
		
		/// <summary>
		/// Insert places RelateInfo at Index, with the position as the first argument, whereas Add
		/// takes only the item.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Insert([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRelateInfo RelateInfo);
	}

	/// <summary>
	/// Same four-slot layout and member order as IRelateInfos, but for IRelatedRecordGroup items.
	/// Its Guid differs, so the two are distinct COM interfaces despite the identical layout.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("CBD3C9A8-E89C-447B-A2AA-8B4593604930")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRelatedRecordGroups
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove([System.Runtime.InteropServices.In()] int Index);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveAll();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRelatedRecordGroup RelatedRecordGroup);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Insert([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRelatedRecordGroup RelatedRecordGroup);
	}

	/// <summary>
	/// Only lookups are declared here; the add and remove operations sit on
	/// IRelationshipClassCollectionEdit, declared separately below.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("741D6114-FB6B-11D3-ADF5-00C04FA33A15")]
	public interface IRelationshipClassCollection
	{
		
		/// <summary>
		/// Filters by object class and by the esriRelRole that class plays, and returns an
		/// enumerator rather than an array.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass FindRelationshipClasses([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObjectClass objectClass, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriRelRole Role);
        /// <summary>
        /// Declared after the method, so its getter takes the vtable slot that follows
        /// FindRelationshipClasses; moving it above would swap the two slots.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass RelationshipClasses { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// Casting an RCW to this interface triggers a QueryInterface for this Guid. If the object does
	/// not implement it, the cast fails with InvalidCastException.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("B725DE95-FF76-11D3-A0B5-00C04F6BC626")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRelationshipClassCollectionEdit
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddRelationshipClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass);
		
		/// <summary>
		/// RemoveRelationshipClass identifies the entry by the relationship class object itself,
		/// not by an index or a name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveRelationshipClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveAllRelationshipClasses();
	}

	/// <summary>
	/// Init receives a layer file path as a BSTR and returns nothing.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("7D93E3C6-86FF-48B8-88D5-345049233889")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRenderedRaster
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LayerFile);
	}

	/// <summary>
	/// .NET does not place a base interface's members into the vtable of a derived ComImport
	/// interface. Init is therefore declared again as the first member here to fill the inherited
	/// slot, and calls through IRenderedRaster2.Init use this copy.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("8C15BD4C-CECB-4AF1-89A7-A25E3F89E840")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRenderedRaster2 : IRenderedRaster
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LayerFile);
		
		/// <summary>
		/// FullName and Layer are get-only, so each takes one vtable slot; ForceRGB has a getter
		/// and a setter and takes two.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678273)]
		ESRI.ArcGIS.esriSystem.IName FullName {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get; }
		
		[System.Runtime.InteropServices.DispId(1610678274)]
		bool ForceRGB {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set; }
		
		[System.Runtime.InteropServices.DispId(1610678276)]
		ILayer Layer {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get; }
	}

	/// <summary>
	/// get_WhereClause is a parameterized getter written as a plain method, because C# named
	/// properties cannot take arguments such as Index and Table. SpecialName marks it as an
	/// accessor in metadata.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("3F25CC56-CC66-4930-A5FD-BC981601CEA6")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRendererClasses
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string get_WhereClause([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable Table);
	}

	/// <summary>
	/// The FieldAlias getter and setter are declared as separate methods for the same reason as
	/// get_WhereClause. They must stay adjacent and in this order to match the native vtable.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("9C7776B8-0421-11D4-9F7C-00C04F6BC709")]
	public interface IRendererFields
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string get_FieldAlias([System.Runtime.InteropServices.In()] int Index);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		void set_FieldAlias([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		
		/// <summary>
		/// Alias is marked Optional, so C# callers may omit it; Name is required.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddField([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Alias);
		
		/// <summary>
		/// DeleteField identifies the field by name, while FieldAlias addresses fields by index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeleteField([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ClearFields();
	}

	/// <summary>
	/// All six methods exchange per-axis values in X, Y, Z order. The getters return through out
	/// parameters because the COM method's own return value is the HRESULT.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("D85E5B0C-68B3-48C8-B8D2-087806273B47")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRotationRenderer2
	{
		
		/// <summary>
		/// Each axis gets its own esriSymbolRotation3DFlags value, so X, Y and Z can be configured
		/// independently.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetSymbolRotation3DFlags(out esriSymbolRotation3DFlags pFlagX, out esriSymbolRotation3DFlags pFlagY, out esriSymbolRotation3DFlags pFlagZ);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetSymbolRotation3DFlags([System.Runtime.InteropServices.In()] esriSymbolRotation3DFlags flagX, [System.Runtime.InteropServices.In()] esriSymbolRotation3DFlags flagY, [System.Runtime.InteropServices.In()] esriSymbolRotation3DFlags flagZ);
		
		/// <summary>
		/// The three expressions come back as BSTR out parameters, which the marshaler converts
		/// into managed strings.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetSymbolRotation3DExpressions([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pExpressionX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pExpressionY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pExpressionZ);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetSymbolRotation3DExpressions([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expressionX, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expressionY, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expressionZ);
		
		/// <summary>
		/// Both range methods take all three minimums first, then all three maximums, rather than a
		/// min/max pair per axis. For example, SetSymbolRotation3DRandomRanges(0, 0, 0, 360, 90,
		/// 45) sets X to 0–360, Y to 0–90 and Z to 0–45.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetSymbolRotation3DRandomRanges(out double pMinRotationX, out double pMinRotationY, out double pMinRotationZ, out double pMaxRotationX, out double pMaxRotationY, out double pMaxRotationZ);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetSymbolRotation3DRandomRanges([System.Runtime.InteropServices.In()] double minRotationX, [System.Runtime.InteropServices.In()] double minRotationY, [System.Runtime.InteropServices.In()] double minRotationZ, [System.Runtime.InteropServices.In()] double maxRotationX, [System.Runtime.InteropServices.In()] double maxRotationY, [System.Runtime.InteropServices.In()] double maxRotationZ);
	}

	/// <summary>
	/// Only these six members are declared in this interface body, and their order fixes the vtable
	/// slots this interface calls.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("6DFAE8E2-ECAA-11D0-8682-0000F8751720")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IScaleBar : IMapSurround
	{
		
		/// <summary>
		/// oldBounds is marked In and newBounds is not. Both are interface pointers, so the native
		/// side can write into the caller's newBounds envelope.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QueryBounds([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope newBounds);
		
		/// <summary>
		/// The only output is the out bool changed; Display and Bounds are inputs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FitToBounds([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);
		
		/// <summary>
		/// DelayEvents takes a single bool, so turning the delay on and turning it off are two
		/// separate calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DelayEvents([System.Runtime.InteropServices.In()] bool delay);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Refresh();
		
		/// <summary>
		/// This Draw takes an ITrackCancel together with the display and bounds, unlike
		/// IReferenceSystem.Draw, which takes a map frame.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UseMapSettings();
	}
}
