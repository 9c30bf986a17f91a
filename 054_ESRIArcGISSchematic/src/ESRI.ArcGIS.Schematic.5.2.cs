#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{

	/// <summary>
	/// The CoClass attribute lets C# code apply new to this interface. The runtime then creates
	/// SchematicAccessGDBClass and returns the object cast to this interface. It has no members of
	/// its own, so its whole surface is the union of the three interfaces it lists, and each of
	/// those must be visible to the compiler.
	/// </summary>
	[System.Runtime.InteropServices.Guid("6460E4AD-249C-460C-9B46-34F18AEF6E5F")]
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.CoClass(typeof(SchematicAccessGDBClass))]
	public interface SchematicAccessGDB : INgDataSource, ESRI.ArcGIS.esriSystem.IPersistStream, INgDataSourceDesign
	{
	}

	/// <summary>
	/// The ComImport class carries the same GUID as its interface, and that GUID is the identifier
	/// used when the runtime creates the native object. ClassInterfaceType.None means no extra
	/// class interface is produced, so callers reach the object only through the listed interfaces.
	/// FCanCreate marks the type as creatable in the type library.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("6460E4AD-249C-460C-9B46-34F18AEF6E5F")]
	[System.Runtime.InteropServices.ComImport]
	public class SchematicAccessGDBClass : SchematicAccessGDB, INgDataSource, ESRI.ArcGIS.esriSystem.IPersistStream, INgDataSourceDesign, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		/// <summary>
		/// Takes no arguments and returns nothing, so any failure comes back only as an HRESULT,
		/// which the interop layer raises as an exception. The DispId gives the member number used
		/// by late-bound IDispatch callers. Early-bound C# calls go through the vtable and ignore
		/// it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743818)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Open();
		/// <summary>
		/// The request string is marshalled to a BSTR for the call. The returned interface pointer
		/// is wrapped in a runtime callable wrapper and typed as INgRecordset. Passing a null
		/// string sends a null BSTR to the native side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743819)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern INgRecordset CreateRecordset([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String request);
		/// <summary>
		/// This is the IPersist member that IPersistStream extends. The class identifier comes back
		/// through an out parameter, so callers need not initialise the Guid before the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID([System.Runtime.InteropServices.Out()] out System.Guid pClassID);
		/// <summary>
		/// This is the IPersistStream dirty check. It is declared void here, so any status the
		/// native side returns as a success code is not visible to the managed caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Reads the object's persisted state from a standard COM IStream. The stream is passed as
		/// an interface pointer, with no copy made. It is normally paired with Save on a stream
		/// holding the same layout.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// Writes state to the given IStream. Under the IPersistStream contract, fClearDirty is a
		/// Win32 BOOL carried as Int32. A nonzero value such as 1 asks the object to reset its
		/// dirty flag after a successful save, and 0 leaves the flag as it was.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] System.Int32 fClearDirty);
		/// <summary>
		/// Under IPersistStream this reports an upper bound, in bytes, on the stream space a Save
		/// would need. It comes back as the 64-bit _ULARGE_INTEGER structure through an out
		/// parameter, so a caller can size a buffer before saving.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax([System.Runtime.InteropServices.Out()] out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// SpecialName marks this method as the getter of an indexed property named Table keyed by
		/// a string. Languages with indexed properties can write Table(name). C# has no syntax for
		/// that, so it must call get_Table(name) directly. The name is sent as a BSTR and the
		/// result is wrapped as INgRecordset.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern INgRecordset get_Table([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Name);
		/// <summary>
		/// This is the ISupportErrorInfo member. The interface identifier is passed by reference,
		/// so the native side receives a pointer to the caller's Guid, matching the REFIID
		/// parameter of that COM method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
	}

	/// <summary>
	/// Merges three interfaces under one creatable type. A single object created with new
	/// SchematicAlgoHierarchical() can therefore be used as the algorithm, as its parameters and as
	/// ISchematicAlgoHierarchical without a separate creation for each.
	/// </summary>
	[System.Runtime.InteropServices.Guid("B58DF776-88C7-4E6F-965D-00805BE89A2B")]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.CoClass(typeof(SchematicAlgoHierarchicalClass))]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public interface SchematicAlgoHierarchical : ISchematicAlgoHierarchical, ISchematicAlgorithm, ISchematicAlgorithmParameters
	{
	}

	/// <summary>
	/// The ISchematicAlgorithm members below are explicit interface implementations. They are
	/// hidden on a SchematicAlgoHierarchicalClass variable and become reachable only after casting
	/// to ISchematicAlgorithm. The public members further down form the class's own visible
	/// surface.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("B58DF776-88C7-4E6F-965D-00805BE89A2B")]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class SchematicAlgoHierarchicalClass : SchematicAlgoHierarchical, ISchematicAlgoHierarchical, ISchematicAlgorithm, ISchematicAlgorithmParameters, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		/// <summary>
		/// Read-only string property, marshalled from a BSTR. Because it is an explicit
		/// implementation, code must hold an ISchematicAlgorithm reference to read it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6001000d)]
		extern string ESRI.ArcGIS.Schematic.ISchematicAlgorithm.AlgorithmCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// Read-write flag. Both the getter and the setter are separate InternalCall stubs, so each
		/// read and each write is its own round trip to the native object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60010001)]
		extern bool ESRI.ArcGIS.Schematic.ISchematicAlgorithm.Available { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// This explicit Execute takes a schematic layer and an ITrackCancel, both marked Optional,
		/// so late-bound callers may omit them. It is a different overload from the public Execute
		/// that takes INgView and INgCancelTracker. Which one runs depends on the static type the
		/// caller uses.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.ISchematicAlgorithm.Execute([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
		/// <summary>
		/// The label text crosses as a BSTR in both directions. On set, the managed string is
		/// copied into a new BSTR for the duration of the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60010007)]
		extern string ESRI.ArcGIS.Schematic.ISchematicAlgorithm.Label { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// Read-write Boolean property reached only through ISchematicAlgorithm. The setter's value
		/// carries the In attribute, so nothing is copied back to the caller.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60010003)]
		extern bool ESRI.ArcGIS.Schematic.ISchematicAlgorithm.Overridable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Exchanges an IPropertySet interface pointer in both directions. The getter returns a
		/// wrapper around the native object, so changes made through that wrapper act on the native
		/// property set rather than on a managed copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6001000b)]
		extern global::ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Schematic.ISchematicAlgorithm.PropertySet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Read-write reference to an ISchematicDiagramClassName object, passed as an interface
		/// pointer in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60010005)]
		extern ISchematicDiagramClassName ESRI.ArcGIS.Schematic.ISchematicAlgorithm.SchematicDiagramClassName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Read-only flag with no setter, so its value can only be read back from the native
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6001000a)]
		extern bool ESRI.ArcGIS.Schematic.ISchematicAlgorithm.UseEndNode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Read-only flag with no setter, declared alongside UseEndNode with the same shape.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60010009)]
		extern bool ESRI.ArcGIS.Schematic.ISchematicAlgorithm.UseRootNode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Indexer keyed by an ISchematicLayer that returns a Boolean. It is written algo[layer] on
		/// an ISchematicAlgorithm reference. The key is marked Optional, so late-bound callers may
		/// omit it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60010000)]
		extern bool ESRI.ArcGIS.Schematic.ISchematicAlgorithm.this[[System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicLayer SchematicLayer] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Both parameters default to null in C#, so Execute() is legal and passes null interface
		/// pointers for the view and the tracker. This public overload is separate from the
		/// explicit ISchematicAlgorithm.Execute above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Execute([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View = null, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgCancelTracker tracker = null);
		/// <summary>
		/// Hands the algorithm an INgProject reference, passed as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgProject wrk);
		/// <summary>
		/// Same ISupportErrorInfo member as on the data source class, with the interface identifier
		/// passed by reference as a pointer to the Guid.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
	}

	/// <summary>
	/// The creatable interface for the label optimizer combines five interfaces, including both
	/// project and algorithm event interfaces. The same native object can therefore be handed to
	/// code that expects either kind of callback.
	/// </summary>
	[System.Runtime.InteropServices.Guid("D707FAC4-9DDE-4356-9BA7-00DD0C52AE17")]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.CoClass(typeof(SchematicAlgoLabelPlacementOptimizerClass))]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public interface SchematicAlgoLabelPlacementOptimizer : ISchematicAlgoLabelPlacementOptimizer, INgProjectEvents, ISchematicAlgorithm, ISchematicAlgorithmEvents, ISchematicAlgorithmParameters
	{
	}

	/// <summary>
	/// Besides algorithm members, this class implements project and algorithm event interfaces,
	/// partly explicitly and partly publicly. Explicit members are what run when the object is
	/// called through INgProjectEvents or ISchematicAlgorithmEvents. Public members with similar
	/// names but different signatures are separate methods.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("D707FAC4-9DDE-4356-9BA7-00DD0C52AE17")]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class SchematicAlgoLabelPlacementOptimizerClass : SchematicAlgoLabelPlacementOptimizer, ISchematicAlgoLabelPlacementOptimizer, INgProjectEvents, ISchematicAlgorithm, ISchematicAlgorithmEvents, ISchematicAlgorithmParameters, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		/// <summary>
		/// The explicit INgProjectEvents version takes its two integers by ref. A C# caller must
		/// assign them before the call, and values written by the native side come back. The public
		/// BeforeOpenView further down uses out parameters instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.INgProjectEvents.BeforeOpenView(string value1, string value2, ref int result1, ref int result2);
		/// <summary>
		/// Reached only through INgProjectEvents. The name is passed by ref, so the caller's
		/// initial string goes in and any replacement comes back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.INgProjectEvents.NameOfDigitDrawing(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgPoint point, ref string name);
		/// <summary>
		/// The explicit link-naming callback passes both end nodes, two integers, the point
		/// collection and a ref name. It differs from the public NameOfDigitLink only in parameter
		/// names, marshalling attributes and ref versus out on the name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.INgProjectEvents.NameOfDigitLink(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgNode node1, ESRI.ArcGIS.Schematic.INgNode node2, int value1, int value2, ESRI.ArcGIS.Schematic.INgPoints points, ref string name);
		/// <summary>
		/// Reached only through INgProjectEvents. The name is passed by ref, so the caller must
		/// supply an initial value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.INgProjectEvents.NameOfDigitNode(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgPoint point, ref string name);
		/// <summary>
		/// Same explicit algorithm identifier property as on the hierarchical class, read as a
		/// BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6001000d)]
		extern string ESRI.ArcGIS.Schematic.ISchematicAlgorithm.AlgorithmCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// Explicit read-write flag, with its own native call for the getter and for the setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60010001)]
		extern bool ESRI.ArcGIS.Schematic.ISchematicAlgorithm.Available { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Explicit Execute taking a layer and an ITrackCancel, both Optional. A C# caller must
		/// cast to ISchematicAlgorithm to select this overload over the public ones.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.ISchematicAlgorithm.Execute([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
		/// <summary>
		/// Explicit label property, marshalled as a BSTR in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60010007)]
		extern string ESRI.ArcGIS.Schematic.ISchematicAlgorithm.Label { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// Explicit read-write flag, reachable only through ISchematicAlgorithm.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60010003)]
		extern bool ESRI.ArcGIS.Schematic.ISchematicAlgorithm.Overridable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Explicit property-set accessor. The returned wrapper refers to the native IPropertySet,
		/// not to a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6001000b)]
		extern global::ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Schematic.ISchematicAlgorithm.PropertySet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Explicit diagram class name property, exchanged as an interface pointer in both
		/// directions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60010005)]
		extern ISchematicDiagramClassName ESRI.ArcGIS.Schematic.ISchematicAlgorithm.SchematicDiagramClassName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Explicit read-only flag with no setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6001000a)]
		extern bool ESRI.ArcGIS.Schematic.ISchematicAlgorithm.UseEndNode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Explicit read-only flag with no setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60010009)]
		extern bool ESRI.ArcGIS.Schematic.ISchematicAlgorithm.UseRootNode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Explicit Boolean indexer keyed by a layer. Late-bound callers may omit the key because
		/// it is marked Optional.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60010000)]
		extern bool ESRI.ArcGIS.Schematic.ISchematicAlgorithm.this[[System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicLayer SchematicLayer] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The explicit ISchematicAlgorithmEvents callback takes a Carto ILayer and the algorithm.
		/// The public AfterExecuteAlgorithm further down takes an INgView instead and is a separate
		/// method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.ISchematicAlgorithmEvents.AfterExecuteAlgorithm([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm);
		/// <summary>
		/// CanExecute is both In and Out. The caller's Boolean is sent to the native side, and
		/// whatever value the native side leaves there is copied back into the caller's variable
		/// after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.ISchematicAlgorithmEvents.BeforeExecuteAlgorithm([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool CanExecute);

		/// <summary>
		/// Optional with DefaultParameterValue(null) lets both C# and late-bound callers omit the
		/// diagram, in which case a null interface pointer is passed. DispId(1) numbers this member
		/// for IDispatch callers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Execute([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(null), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDiagram pDiag);
		/// <summary>
		/// Both parameters are optional. If omitted, DiagramTypeName is sent as an empty BSTR and
		/// On as true. Callers that name a diagram type but leave out On still pass true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InteractiveUpdate([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(""), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String DiagramTypeName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool On);
		/// <summary>
		/// Takes the diagram type and diagram name as required BSTRs. Only the trailing On flag is
		/// optional and defaults to true, so each call must identify one diagram by both names.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InteractiveUpdateByDiagram([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String DiagramTypeName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String diagramName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool On);
		/// <summary>
		/// Query counterpart of InteractiveUpdate, keyed by the same diagram type string and
		/// returning a Boolean from the native side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsInteractiveUpdate([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String DiagramTypeName);
		/// <summary>
		/// Query counterpart of InteractiveUpdateByDiagram, taking the same two name strings and
		/// returning a Boolean.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsInteractiveUpdateByDiagram([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String DiagramTypeName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String diagramName);
		/// <summary>
		/// The key code arrives as a BSTR string rather than a numeric code, alongside the view in
		/// which the key was pressed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyDownOnView([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String keyCode);
		/// <summary>
		/// The click kind is an esriNgMouseClick value passed as its underlying integer, together
		/// with the view and the point.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnClickOnView([System.Runtime.InteropServices.In()] esriNgMouseClick click, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint Point);
		/// <summary>
		/// Same click kind, view and point as OnClickOnView, plus the element that was hit.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnClickOnElement([System.Runtime.InteropServices.In()] esriNgMouseClick click, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElement Element, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint Point);
		/// <summary>
		/// The click is reported against a legend and an element type rather than against a view.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnClickOnElementType([System.Runtime.InteropServices.In()] esriNgMouseClick click, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgLegend Legend, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElementType eltType);
		/// <summary>
		/// Legend click on a property entry, with the click kind passed as an enum value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnClickOnProperty([System.Runtime.InteropServices.In()] esriNgMouseClick click, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgLegend Legend, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgProperty prop);
		/// <summary>
		/// Legend click on a property filter entry, with the same shape as OnClickOnProperty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnClickOnPropertyFilter([System.Runtime.InteropServices.In()] esriNgMouseClick click, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgLegend Legend, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPropertyFilter propertyFilter);
		/// <summary>
		/// Click on a flag, reported with its view and point like the element and view clicks.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnClickOnFlag([System.Runtime.InteropServices.In()] esriNgMouseClick click, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgFlag Flag, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint Point);
		/// <summary>
		/// Receives only the view, so any details about the new selection must be read from that
		/// view.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnSelectionChange([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View);
		/// <summary>
		/// deltaX and deltaY are doubles for the offset applied to the moved elements. For example,
		/// a move from (10, 5) to (13, 1) would be reported as 3 and -4.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnMoveElements([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElements Elements, [System.Runtime.InteropServices.In()] double deltaX, [System.Runtime.InteropServices.In()] double deltaY);
		/// <summary>
		/// Adds target coordinates to the deltas that OnMoveElements carries, so the callee gets
		/// both where the elements were dropped and how far they travelled.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnDropElements([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElements Elements, [System.Runtime.InteropServices.In()] double targetX, [System.Runtime.InteropServices.In()] double targetY, [System.Runtime.InteropServices.In()] double deltaX, [System.Runtime.InteropServices.In()] double deltaY);
		/// <summary>
		/// Reports a link whose connection changed, together with its view.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnConnectionChange([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgLink Link);
		/// <summary>
		/// Takes no arguments, so the callee must find any context it needs elsewhere.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnAskForSelectInSchematic();
		/// <summary>
		/// Parameterless, like OnAskForSelectInSchematic.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnAskForSelectFromSchematic();
		/// <summary>
		/// The level is an esriNgTraceLevel enum value and the message crosses as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnTrace([System.Runtime.InteropServices.In()] esriNgTraceLevel level, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Message);
		/// <summary>
		/// The status label is passed as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnStatusChange([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String statusLabel);
		/// <summary>
		/// Parameterless callback.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnRefreshToolbar();
		/// <summary>
		/// This and the following parameterless methods carry project lifecycle notifications, with
		/// no data passed in either direction.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void BeforeInitProject();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void BeforeOpenProject();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AfterOpenProject();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AfterSaveProject();
		/// <summary>
		/// Like the other project notifications, it takes no arguments and returns nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void BeforeCloseProject();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AfterCloseProject();
		/// <summary>
		/// Takes the diagram as two strings, type and name, because no diagram object is passed to
		/// this callback. AfterOpenDiagram, by contrast, receives the INgDiagram itself.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void BeforeOpenDiagram([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String DiagramType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String diagramName);
		/// <summary>
		/// Receives the opened diagram as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AfterOpenDiagram([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDiagram Diagram);
		/// <summary>
		/// pAbort is In and Out, so a C# caller must initialise it, and the native side's final
		/// value is copied back. fromAPI is a plain input Boolean.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void BeforeCloseDiagram([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDiagram Diagram, [System.Runtime.InteropServices.In()] bool fromAPI, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool pAbort);
		/// <summary>
		/// Receives the view as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AfterOpenView([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View);
		/// <summary>
		/// Passes the view and a fromAPI flag. Unlike BeforeCloseDiagram, it has no by-reference
		/// flag, so nothing comes back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void BeforeCloseView([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In()] bool fromAPI);
		/// <summary>
		/// Both handles are 32-bit out integers. The caller need not initialise them, and the
		/// native side supplies their values.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void BeforeOpenView([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String viewTitle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String viewName, [System.Runtime.InteropServices.Out()] out int windowHwnd, [System.Runtime.InteropServices.Out()] out int parentHwnd);
		/// <summary>
		/// This and the other Is...ByFramework methods return their answer through an In and Out
		/// ref bool instead of a return value. C# requires the variable to be assigned before the
		/// call, and the native side may overwrite it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsSessionSavedByFramework([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool saveByFramework);
		/// <summary>
		/// Same ref bool pattern, scoped to one diagram.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDiagramSavedByFramework([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDiagram Diagram, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool saveByFramework);
		/// <summary>
		/// Adds a fromAPI input to the usual ref bool answer, which is scoped to one view.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsViewDestroyedByFramework([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In()] bool fromAPI, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool DestroyByFramework);
		/// <summary>
		/// Ref bool answer scoped to one view.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsPrintMadeByFramework([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool PrintByFramework);
		/// <summary>
		/// Ref bool answer with no scoping argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDiagramOpenedByFramework([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool OpenByFramework);
		/// <summary>
		/// Ref bool answer with no scoping argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDigitMadeByFramework([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool DigitByFramework);
		/// <summary>
		/// The element and its diagram go in, and the Remove flag comes back through the ref bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsElementRemoved([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElement Element, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDiagram Diagram, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool Remove);
		/// <summary>
		/// Diagram-wide counterpart of IsElementRemoved, answering through the same kind of ref
		/// bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsRemoveEnabledOnDiagram([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDiagram Diagram, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool Remove);
		/// <summary>
		/// Project-level flag returned through a ref bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDigitEnabled([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool digit);
		/// <summary>
		/// Per element type form of IsDigitEnabled.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDigitTypeEnabled([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElementType eltType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool digit);
		/// <summary>
		/// Name is an out BSTR. The marshaller turns the native string into a managed string and
		/// frees the BSTR, so the caller owns only the managed copy.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void NameOfDigitNode([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElementType nodeType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDiagram Diagram, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint Point, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String Name);
		/// <summary>
		/// Describes a new link by type, diagram, both end nodes, the integer ports at each end and
		/// the vertex collection, and returns the chosen name as an out BSTR converted to a managed
		/// string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void NameOfDigitLink([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElementType LinkType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDiagram Diagram, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgNode n1, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgNode n2, [System.Runtime.InteropServices.In()] int port1, [System.Runtime.InteropServices.In()] int port2, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoints pts, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String Name);
		/// <summary>
		/// Same shape as NameOfDigitNode, for drawing element types.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void NameOfDigitDrawing([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElementType drawingType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDiagram Diagram, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint Point, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String Name);
		/// <summary>
		/// The redraw mode is an esriNgRedrawMode enum passed as its underlying integer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnRedraw([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In()] esriNgRedrawMode redrawMode);
		/// <summary>
		/// Receives only the view whose extent changed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnChangeExtent([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View);
		/// <summary>
		/// Both parameters default to null, so Execute() with no arguments is legal. It competes in
		/// overload resolution with the single-parameter Execute(INgDiagram) above. A call passing
		/// one null argument is ambiguous unless the argument is cast to a type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Execute([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View = null, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgCancelTracker tracker = null);
		/// <summary>
		/// Receives the project reference as an interface pointer, as on the hierarchical class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgProject wrk);
		/// <summary>
		/// The public form takes an INgView, unlike the explicit ISchematicAlgorithmEvents form,
		/// and returns its decision directly as a bool rather than through a ref flag.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool BeforeExecuteAlgorithm([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicAlgorithm algo);
		/// <summary>
		/// Public counterpart of the explicit AfterExecuteAlgorithm, with a view in place of a
		/// layer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AfterExecuteAlgorithm([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView View, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicAlgorithm algo);
		/// <summary>
		/// The interface identifier is passed by reference, as ISupportErrorInfo requires.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
	}

	/// <summary>
	/// Creatable interface for the algorithm property sheet. Unlike the other three, it adds no
	/// interfaces beyond ISchematicAlgorithmSheet.
	/// </summary>
	[System.Runtime.InteropServices.Guid("9B334DD8-D75F-11D4-8262-00500487CC1A")]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.CoClass(typeof(SchematicAlgorithmSheetClass))]
	public interface SchematicAlgorithmSheet : ISchematicAlgorithmSheet
	{
	}

	/// <summary>
	/// This class has no TypeLibType attribute and does not list ISupportErrorInfo. Creation still
	/// goes through the CoClass link on SchematicAlgorithmSheet and this shared GUID.
	/// </summary>
	[System.Runtime.InteropServices.Guid("9B334DD8-D75F-11D4-8262-00500487CC1A")]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class SchematicAlgorithmSheetClass : SchematicAlgorithmSheet, ISchematicAlgorithmSheet
	{
		/// <summary>
		/// Pages are identified by a class identifier string sent as a BSTR, not by a Guid value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddPage([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String ClassID);
		/// <summary>
		/// Removal takes the same class identifier string form as AddPage.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemovePage([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String ClassID);
		/// <summary>
		/// The algorithm parameter has no explicit In attribute. For an interface reference passed
		/// by value, that is already the default direction, so only the pointer travels in.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Show([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicAlgorithm Algorithm);
	}


}
