/*
 * Declares COM interop interfaces through which managed code calls into the native Network Analyst
 * layer, event, location and locator objects. Each interface is marked IUnknown-based and
 * ComImport, so calls dispatch by vtable slot in declaration order. For that reason the derived
 * layer interfaces redeclare every inherited member with new, in the same order as the base,
 * before adding their own. Parameters and results cross the boundary as COM interfaces, BSTR
 * strings, 32-bit integers and doubles.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// Every inherited member is repeated here because an IUnknown interop interface's vtable slots
	/// come only from its own declarations; removing or reordering a line shifts the slots and
	/// makes the runtime call the wrong native method.
	/// </summary>
	[Guid("734A3EC8-8345-4F7B-8E49-3CD871603AA7")]
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INALayer2 : INALayer
	{
		[DispId(1610678272)]
		new INAContext Context
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// IndexerName exposes this indexer under the name LayerByNAClassName, so the accessor
		/// resolves to get_LayerByNAClassName; the class name string travels as a BSTR.
		/// </summary>
		[DispId(1610678274), IndexerName("LayerByNAClassName")]
		new ILayer this[[In][MarshalAs(UnmanagedType.BStr)] string Name]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Add([In][MarshalAs(UnmanagedType.Interface)] ILayer layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Delete([In][MarshalAs(UnmanagedType.Interface)] ILayer layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Clear();

		[DispId(1610678278)]
		new bool Expanded
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The returned context comes back as a COM interface reference obtained from the native
		/// layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new INAContext CopyContext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AttachContext([In][MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

		/// <summary>
		/// Declared as a plain method with SpecialName so the parameterized property accessor keeps
		/// its slot position while taking a name argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IDataLayer get_DataLayerByNAClassName([In][MarshalAs(UnmanagedType.BStr)] string Name);
	}

	/// <summary>
	/// Repeats the full INALayer2 member list in the same order, then appends the new index-based
	/// members; new members must stay after the inherited block.
	/// </summary>
	[Guid("2FF75AA1-FA95-4567-8DEC-E658F4E74D60")]
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INALayer3 : INALayer2
	{
		[DispId(1610678272)]
		new INAContext Context
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678274), IndexerName("LayerByNAClassName")]
		new ILayer this[[In][MarshalAs(UnmanagedType.BStr)] string Name]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Add([In][MarshalAs(UnmanagedType.Interface)] ILayer layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Delete([In][MarshalAs(UnmanagedType.Interface)] ILayer layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Clear();

		[DispId(1610678278)]
		new bool Expanded
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new INAContext CopyContext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AttachContext([In][MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IDataLayer get_DataLayerByNAClassName([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Returns an Int32 from the class name, which can then be passed as the Index argument of
		/// the accessors below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		Int32 FindDataLayerByNAClassName([In][MarshalAs(UnmanagedType.BStr)]string Name);

		/// <summary>
		/// Index-based lookup of a data layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IDataLayer get_DataLayer([In] Int32 Index);

		/// <summary>
		/// The three accessibility members share the same Int32 index; set_Accessible pairs with
		/// get_Accessible as one indexed property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		bool get_CanRestrictAccessibility([In]Int32 Index);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		bool get_Accessible([In]Int32 Index);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		void set_Accessible([In] Int32 Index, [In] bool flag);

		/// <summary>
		/// Takes the new order as an ILongArray of indices.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reorder([In][MarshalAs(UnmanagedType.Interface)] ILongArray reorderedIndices);
	}

	/// <summary>
	/// Callback interface the native layer calls for context detach, context attach and
	/// background-use changes; the detach callback also receives the context that was attached
	/// before.
	/// </summary>
	[Guid("6FFF4971-40E8-48F2-981E-FE0737CDE960")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INALayerEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnNAContextDetached([In][MarshalAs(UnmanagedType.Interface)] INALayer NALayer, [In][MarshalAs(UnmanagedType.Interface)] INAContext previousNAContext);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnNAContextAttached([In][MarshalAs(UnmanagedType.Interface)] INALayer NALayer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnInUseByBackgroundChanged([In][MarshalAs(UnmanagedType.Interface)] INALayer NALayer);
	}

	/// <summary>
	/// ComVisible(false) keeps these managed delegate types out of what COM sees; each matches the
	/// single-layer signature of its callback.
	/// </summary>
	[ComVisible(false)]
	public delegate void INALayerEvents_OnInUseByBackgroundChangedEventHandler([In][MarshalAs(UnmanagedType.Interface)] INALayer NALayer);

	[ComVisible(false)]
	public delegate void INALayerEvents_OnNAContextAttachedEventHandler([In][MarshalAs(UnmanagedType.Interface)] INALayer NALayer);

	[Guid("EE2DAB62-5F22-4B41-8D59-1AF69BFE825B")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INALocationObject
	{
		/// <summary>
		/// The caller supplies the INALocation object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryNALocation([In][MarshalAs(UnmanagedType.Interface)] INALocation Location);
	}

	/// <summary>
	/// Holds junction element IDs and edge ranges; the Query methods read an entry by Int32 index,
	/// and RemoveAll empties the collection.
	/// </summary>
	[Guid("96FC62DB-E8B5-43A3-9669-7062B33CBDF1")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INALocationRanges
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddJunction([In] Int32 junctionEID);

		/// <summary>
		/// The [In, Out] ref parameter receives the element ID of the junction stored at Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryJunction([In] Int32 Index, [In, Out] ref Int32 junctionEID);

		/// <summary>
		/// An edge range is an edge element ID, a direction and a from/to position pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddEdgeRange([In] Int32 edgeEID, [In] esriNetworkEdgeDirection Direction, [In] Double FromPosition, [In] Double ToPosition);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryEdgeRange([In] Int32 Index, [In, Out] ref Int32 edgeEID, [In, Out] ref esriNetworkEdgeDirection Direction, [In, Out] ref Double FromPosition, [In, Out] ref Double ToPosition);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();
	}

	/// <summary>
	/// CreateDefault takes an IDENetworkDataset, Bind takes an INetworkDataset plus IGPMessages,
	/// and the Query methods turn points or rows into INALocation values.
	/// </summary>
	[Guid("ECA487A0-FCE8-462C-8DF2-37042DB4591C")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INALocator
	{

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateDefault([In][MarshalAs(UnmanagedType.Interface)] IDENetworkDataset network);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLocatorAgent([In][MarshalAs(UnmanagedType.Interface)] INALocatorAgent LocatorAgent);

		/// <summary>
		/// Agents are removed by Int32 index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveLocatorAgent([In] Int32 Index);

		/// <summary>
		/// The last three arguments are [In, Out] refs filled by the native side with the location,
		/// a point and a distance marshalled as an 8-byte double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationByPoint([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In, Out][MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out][MarshalAs(UnmanagedType.Interface)] ref IPoint outPoint, [In, Out][MarshalAs(UnmanagedType.R8)] ref Double distanceFromPoint);

		/// <summary>
		/// Same pattern for a row input: the location and a distance come back through the ref
		/// arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationByRow([In][MarshalAs(UnmanagedType.Interface)] IRow row, [In, Out][MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In, Out][MarshalAs(UnmanagedType.R8)] ref Double distanceFromRow);

		/// <summary>
		/// Converts a location back to a point through the ref IPoint argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPoint([In][MarshalAs(UnmanagedType.Interface)] INALocation Location, [In, Out][MarshalAs(UnmanagedType.Interface)] ref IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Bind([In][MarshalAs(UnmanagedType.Interface)] INetworkDataset pNetworkDataset, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages pGPMessages);
	}
}
