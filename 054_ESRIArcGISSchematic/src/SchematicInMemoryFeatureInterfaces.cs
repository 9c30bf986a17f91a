/*
 * Declares COM interop views of schematic in-memory features so managed code can call an unmanaged
 * implementation. Each interface is imported with a fixed GUID and an IUnknown-based layout, and
 * every member is a runtime-supplied call through the vtable with no managed body. The node,
 * node-on-link and sub-link feature interfaces share a common block of lifecycle, user-data and
 * association members. Separate geometry interfaces read and edit positions, vertices, ports and
 * bounding boxes, mostly relative to a layer the caller passes in, and two further interfaces bind
 * in-memory features to geodatabase objects. Calls are dispatched by slot, so the declared member
 * order within each interface must match the unmanaged layout.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Schematic
{
    // ISchematicInMemoryObject Interface
	[Guid("7CE4BC10-03FF-4CBA-835D-C2514E16D986")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryObject 
	{
		/// <summary>
		/// The string comes back as a BSTR that the marshaler turns into a managed string. Because
		/// the interface is IUnknown-based, this property is reached through its vtable slot as the
		/// interface's only member, not through the dispatch id.
		/// </summary>
		[ DispId(1610678272)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}



    // ISchematicInMemoryFeatureNode Interface
	[Guid("2647ABFA-14F7-489C-8B64-869D0488EBB9")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeatureNode : ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature
	{
		/// <summary>
		/// In an IUnknown-based ComImport interface, member order fixes each method's vtable slot,
		/// so these declarations must not be reordered, removed or interleaved with new ones. The
		/// same first nine members recur in the same order in the node-on-link and sub-link
		/// interfaces below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();
		/// <summary>
		/// The result is marshaled as a VARIANT, so the managed value is an object whose runtime
		/// type depends on what was stored under that name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetUserData([In][MarshalAs(UnmanagedType.BStr)] string UserDataName);

		/// <summary>
		/// Value travels as a VARIANT, so it must be a type the marshaler can convert to one.
		/// GetUserData and RemoveUserData take the same name string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetUserData(
			[In][MarshalAs(UnmanagedType.BStr)] string UserDataName, 
			[In][MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveUserData([In][MarshalAs(UnmanagedType.BStr)] string UserDataName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RestoreSavedLayout();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RestoreInitialPosition();
		/// <summary>
		/// Both arguments are marked optional at the interop level, so a caller may leave either
		/// one out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RefreshAttributes(
			[In][MarshalAs(UnmanagedType.Interface)][Optional] IEnumSchematicAttribute Attributes, 
			[In][MarshalAs(UnmanagedType.Interface)][Optional] IRow AssociatedObject);

		/// <summary>
		/// The associations come back as an enumerator interface that the caller steps through, not
		/// as an array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicInMemoryFeatureAssociation GetSecondaryAssociations();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteSecondaryAssociations();

		/// <summary>
		/// The three incident-link queries below take the same end-point selector and return the
		/// same enumerator type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicInMemoryFeatureLink GetIncidentLinks(
			[In] esriSchematicEndPointType EndPointType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicInMemoryFeatureLink GetIncidentSubLinks(
			[In] esriSchematicEndPointType EndPointType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicInMemoryFeatureLink GetIncidentLinksAndSubLinks(
			[In] esriSchematicEndPointType EndPointType);
		/// <summary>
		/// This is the last slot of this interface, so any new member has to be appended after it
		/// to keep earlier slots in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveIncidentLinksVertices(
			[In] esriSchematicEndPointType EndPointType);
	}

    // ISchematicInMemoryFeatureNodeOnLink Interface
	[Guid("8F836EF3-49B3-4402-83CD-53A72DB47902")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeatureNodeOnLink : ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature
	{
		/// <summary>
		/// Repeats the node interface's first nine members in the same order. It stops after
		/// DeleteSecondaryAssociations and has no incident-link members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetUserData([In][MarshalAs(UnmanagedType.BStr)] string UserDataName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetUserData(
			[In][MarshalAs(UnmanagedType.BStr)] string UserDataName, 
			[In][MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveUserData([In][MarshalAs(UnmanagedType.BStr)] string UserDataName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RestoreSavedLayout();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RestoreInitialPosition();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RefreshAttributes(
			[In][MarshalAs(UnmanagedType.Interface)][Optional] IEnumSchematicAttribute Attributes, 
			[In][MarshalAs(UnmanagedType.Interface)][Optional] IRow AssociatedObject);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicInMemoryFeatureAssociation GetSecondaryAssociations();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteSecondaryAssociations();
	}



    // ISchematicInMemoryFeatureSubLink Interface
	[Guid("C86452F6-D957-409F-8B80-5CAF4E2FC7DE")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeatureSubLink : ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature 
	{
		/// <summary>
		/// Same nine-member block and order as the node-on-link interface, so the two can be
		/// handled alike up to DeleteSecondaryAssociations.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetUserData([In][MarshalAs(UnmanagedType.BStr)] string UserDataName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetUserData(
			[In][MarshalAs(UnmanagedType.BStr)] string UserDataName, 
			[In][MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveUserData(
			[In][MarshalAs(UnmanagedType.BStr)] string UserDataName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RestoreSavedLayout();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RestoreInitialPosition();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RefreshAttributes(
			[In][MarshalAs(UnmanagedType.Interface)][Optional] IEnumSchematicAttribute Attributes, 
			[In][MarshalAs(UnmanagedType.Interface)][Optional] IRow AssociatedObject);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicInMemoryFeatureAssociation GetSecondaryAssociations();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteSecondaryAssociations();
	}



    // ISchematicInMemoryFeatureLinkGeometry Interface
	[Guid("28FF508F-3CCE-45DB-8ED3-C6375888DA54")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeatureLinkGeometry
	{
        /// <summary>
        /// SpecialName marks the get_ methods as accessors of parameterized properties, which C#
        /// cannot declare directly, so callers invoke them as ordinary methods. Here the end point
        /// is requested for the given layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IPoint get_ToPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);
        /// <summary>
        /// Nothing checks Index on the managed side, because the call has no managed body. The
        /// unmanaged implementation decides what an out-of-range index does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IPoint get_Vertex([In] int Index);
		
		/// <summary>
		/// Unlike get_Vertex, this returns nothing and the point is passed in only. Any result
		/// therefore has to reach the caller through the existing point object it supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryVertex([In] int Index, 
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		
        /// <summary>
        /// Same indexing as get_Vertex, but reads the initial vertices rather than the current
        /// ones; QueryInitialVertex is its fill-a-point counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IPoint get_InitialVertex([In] int Index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryInitialVertex([In] int Index, 
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		
		/// <summary>
		/// AddVertex takes only a point, while InsertVertex and UpdateVertex also take the index to
		/// act on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddVertex(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertVertex([In] int Index, 
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateVertex([In] int Index, 
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		
		/// <summary>
		/// The collection variants pass a whole IPointCollection in one call instead of one point
		/// per call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertVertexCollection([In] int Index, 
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection Points);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddVertexCollection(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection Points);
		
		/// <summary>
		/// Unlike AddVertexCollection, which takes the same argument, this has no index and uses a
		/// separate name, so the two are distinct vtable slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetVertexCollection(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection Points);
		
		/// <summary>
		/// Takes a start index and a count, so one call covers a contiguous run. RemoveAllVertices
		/// clears every vertex without the caller needing to know the count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveVertices([In] int Index, [In] int Count);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAllVertices();
	}



    // ISchematicInMemoryFeatureSubLinkGeometry Interface
	[Guid("D25AE5F1-DCB9-445F-85A4-839AE0056505")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeatureSubLinkGeometry
	{
		/// <summary>
		/// Mirrors the read-only members of the link geometry interface in the same order. It has
		/// no vertex-editing members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IPoint get_ToPoint([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IPoint get_Vertex([In] int i);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryVertex([In] int Index, 
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IPoint get_InitialVertex([In] int i);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryInitialVertex([In] int Index, 
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
	}



    // ISchematicInMemoryFeatureNodeGeometry Interface
	[Guid("7D026A41-9481-472B-BAA1-FBC5D564D192")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeatureNodeGeometry 
	{
		/// <summary>
		/// PutCoords and QueryCoords handle the node position as two plain doubles rather than a
		/// point object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutCoords([In] double X, [In] double Y);
		
		/// <summary>
		/// Both arguments are ref and marked In and Out, so C# requires them to be assigned before
		/// the call, and the marshaler copies them in and back out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryCoords([In][Out] ref double X, [In][Out] ref double Y);

		/// <summary>
		/// Port positions are requested by layer and port number. GetPortPosition returns a point
		/// object, while QueryPortCoords writes the same kind of result into ref doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IPoint GetPortPosition(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, 
			[In] int PortNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPortCoords([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, 
			[In] int PortNumber, 
			[In][Out] ref double X, 
			[In][Out] ref double Y);

		/// <summary>
		/// The four ref bounds follow the same in-and-out rule as QueryCoords: the caller
		/// initializes them first and reads them after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryBoundingBoxCoords([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, 
			[In][Out] ref double XMin, 
			[In][Out] ref double YMin, 
			[In][Out] ref double XMax, 
			[In][Out] ref double YMax);
	}



    // ISchematicInMemoryFeatureNodeOnLinkGeometry Interface
	[Guid("7A1A793D-0F58-43D9-9ED2-2ECB8F97ED54")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeatureNodeOnLinkGeometry 
	{
		/// <summary>
		/// Like the other get_ accessors, this parameterized property is called as a method, with
		/// the layer as its argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IPoint get_InitialPosition(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);

		/// <summary>
		/// GetDistance and SetDistance take the same AsRatio flag. A distance read with one setting
		/// of the flag should be written back with the same setting to stay in the same form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetDistance(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, 
			[In] bool AsRatio);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDistance(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, 
			[In] bool AsRatio, 
			[In] double Distance);

		/// <summary>
		/// Same bounding-box signature as on the node geometry interface, with four ref doubles
		/// filled relative to the given layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryBoundingBoxCoords(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, 
			[In][Out] ref double XMin, 
			[In][Out] ref double YMin, 
			[In][Out] ref double XMax, 
			[In][Out] ref double YMax);
	}



    // ISchematicInMemoryFeaturePrimaryAssociation Interface
	[Guid("905627D5-C01A-4130-8A78-71858D6FD8B7")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeaturePrimaryAssociation 
	{
		/// <summary>
		/// The geodatabase object is the only argument. The in-memory side of the association is
		/// the COM object this interface was obtained from.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Associate([In][MarshalAs(UnmanagedType.Interface)] IObject Object);
	}



    // ISchematicInMemoryFeatureLinkerEdit Interface
	[Guid("80819812-DB94-4235-B6F2-85A54CF86D17")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicInMemoryFeatureLinkerEdit
	{
		/// <summary>
		/// Unlike Associate and Dissociate, this works between two in-memory features and takes no
		/// geodatabase object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReportAssociations(
			[In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature FromInMemoryFeature,
			[In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature ToInMemoryFeature);

		/// <summary>
		/// Associate and Dissociate share one signature: an in-memory feature plus a geodatabase
		/// object, each passed as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Associate(
			[In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryFeature,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject Object);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void Dissociate(
			[In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryFeature,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject Object);
	}

}
