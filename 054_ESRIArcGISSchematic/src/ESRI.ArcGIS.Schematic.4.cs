/*
 * Declares managed views of native COM interfaces for schematic diagrams: a geodatabase
 * connection's workspace name, an in-memory diagram and its container, feature associations,
 * bounding boxes, a feature-class container and in-memory links. None of the members has a managed
 * body; each call goes through the COM runtime to the native object. Strings cross as BSTR, object
 * values as VARIANT and interface arguments as COM pointers. Containers hand out diagrams by name
 * and feature classes by element class, and a diagram lists its features by element type or class.
 * All these interfaces are IUnknown-based, so the order in which members are declared fixes their
 * vtable slots and must match the native layout.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// The Guid is the interface ID used when a COM object is cast to this interface, so changing
	/// it makes that cast fail.
	/// </summary>
	[ComImport()]
	[Guid("EC280ADF-1E59-4965-AEBA-EC54018BEC60")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicGDBConnection
	{
		
		/// <summary>
		/// The property's getter and setter take two consecutive vtable slots, getter first, so
		/// they must stay in this order.
		/// </summary>
		[DispId(1610678272)]
		ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
	
	[ComImport()]
	[Guid("EE80922C-6DC5-4729-8B60-E67F166CC9EF")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryDiagram
	{
		/// <summary>
		/// The layer is passed as a COM interface pointer and the call returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();
		
		/// <summary>
		/// The element type and the name are both sent to the native lookup, with the name
		/// marshaled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicInMemoryFeature GetSchematicInMemoryFeatureByType([In()] esriSchematicElementType ElementType, [In()] [MarshalAs(UnmanagedType.BStr)] string Name);
		
		/// <summary>
		/// The features come back as an enumerator object rather than a managed collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicInMemoryFeature GetSchematicInMemoryFeaturesByType([In()] esriSchematicElementType ElementType);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicInMemoryFeature GetSchematicInMemoryFeaturesByClass([In()] [MarshalAs(UnmanagedType.Interface)] ISchematicElementClass SchematicElementClass);
	}
	
	[ComImport()]
	[Guid("680DDB72-F00C-41D4-A2DB-3A1383D70D84")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryDiagramContainer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicInMemoryDiagram GetSchematicInMemoryDiagram([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
	}
	
	[ComImport()]
	[Guid("522EB192-E002-4799-972C-7515B1427AC9")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeatureAssociation
	{
		/// <summary>
		/// SpecialName with a get_ prefix exposes a property that takes an argument, which C# can
		/// only declare as a plain method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IObjectClass get_AssociatedObjectClass([In()] [MarshalAs(UnmanagedType.Interface)] ISchematicDataset Dataset);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IWorkspace get_AssociatedWorkspace([In()] [MarshalAs(UnmanagedType.Interface)] ISchematicDataset Dataset);
	}
	
	[ComImport()]
	[Guid("11CC8CFE-B632-443C-A4A5-020856C06A25")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeatureBoundingBox
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IEnvelope GetBoundingBox([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);
		
		/// <summary>
		/// Each coordinate is passed by reference and marshaled both ways, so C# callers must
		/// assign all four locals before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryBoundingBoxCoords([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [In()] [Out()] ref double XMin, [In()] [Out()] ref double YMin, [In()] [Out()] ref double XMax, [In()] [Out()] ref double YMax);
	}
	
	[ComImport()]
	[Guid("99B2D0D7-836E-4392-A417-C570F96020EA")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeatureClassContainer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicInMemoryFeatureClass GetSchematicInMemoryFeatureClass([In()] [MarshalAs(UnmanagedType.Interface)] ISchematicElementClass SchematicElementClass);
	}
	
	/// <summary>
	/// A ComImport interface does not get vtable slots for its base interface's members, so any
	/// inherited methods must be declared here again, ahead of the others and in native order.
	/// </summary>
	[ComImport()]
	[Guid("81BD11AF-071D-4936-80F7-E4B0A6EBCBCD")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeatureLink : ISchematicInMemoryFeature
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();
		
		/// <summary>
		/// The value is returned as a VARIANT, so callers receive a boxed object and must cast it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetUserData([In()] [MarshalAs(UnmanagedType.BStr)] string UserDataName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetUserData([In()] [MarshalAs(UnmanagedType.BStr)] string UserDataName, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveUserData([In()] [MarshalAs(UnmanagedType.BStr)] string UserDataName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RestoreSavedLayout();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RestoreInitialPosition();
		
		/// <summary>
		/// Both arguments are marked optional, so COM-aware callers may leave either one out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RefreshAttributes([In()] [Optional()] [MarshalAs(UnmanagedType.Interface)] IEnumSchematicAttribute Attributes, [In()] [Optional()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow AssociatedObject);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicInMemoryFeatureAssociation GetSecondaryAssociations();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteSecondaryAssociations();
		
		/// <summary>
		/// A link end is given as a node and an integer port number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOrigin([In()] [MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode FromNode, [In()] int FromPort);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetExtremity([In()] [MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode ToNode, [In()] int ToPort);
		
		/// <summary>
		/// The node and port are passed in and written back, so both must be initialized before the
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetOrigin([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref ISchematicInMemoryFeatureNode FromNode, [In()] [Out()] ref int FromPort);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetExtremity([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref ISchematicInMemoryFeatureNode ToNode, [In()] [Out()] ref int ToPort);
	}
}
