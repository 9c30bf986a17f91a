/*
 * Declares COM interop views of the Network Analyst locator, which takes points, rows and
 * geometries and hands back network locations, and of the locator agents it holds. Each interface
 * is bound by GUID and called through its IUnknown vtable, so the runtime maps each declared
 * member, in declaration order, onto one native slot. INALocator3 repeats every INALocator2 member
 * before its own, and INALocatorAgent2 repeats the INALocatorAgent methods next to Name and
 * QueryGeometry. A locator keeps a list of agents, read through LocatorAgentCount and the
 * LocatorAgent indexer and changed by AddLocatorAgent and RemoveLocatorAgent.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.NetworkAnalyst
{

	/// <summary>
	/// Members below are called by vtable position rather than by name, so their order must match
	/// the native interface; reordering them would call a different native method with no
	/// compile-time error.
	/// </summary>
	[ComImport]
	[Guid("6A658EC8-139D-4B60-8765-C2504CD38D1A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INALocator2 : INALocator
	{
		/// <summary>
		/// Read-only: only a getter is declared, so this property takes a single slot.
		/// </summary>
		[DispId(1610678272)]
		INetworkDataset NetworkDataset
		{
			// InternalCall on a ComImport interface means the runtime supplies the body by calling
			// into the COM object; MarshalAs Interface wraps the returned pointer in a runtime
			// callable wrapper.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// A get/set property takes two slots, getter then setter, so SnapTolerance uses both
		/// before SnapToleranceUnits begins.
		/// </summary>
		[DispId(1610678273)]
		double SnapTolerance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610678275)]
		esriUnits SnapToleranceUnits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// On a COM interface a managed bool marshals by default as a VARIANT_BOOL, where true is
		/// -1 and false is 0.
		/// </summary>
		[DispId(1610678277)]
		bool FindClosestAmongAllAgents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610678279)]
		int LocatorAgentCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// IndexerName exposes this indexer as LocatorAgent to COM and to languages without
		/// indexers; C# callers still write locator[i], paired with LocatorAgentCount when walking
		/// the list.
		/// </summary>
		[DispId(1610678280)]
		[IndexerName("LocatorAgent")]
		INALocatorAgent this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Takes IDENetworkDataset, a different interface from the INetworkDataset that Bind
		/// receives and NetworkDataset returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateDefault([In][MarshalAs(UnmanagedType.Interface)] IDENetworkDataset network);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLocatorAgent([In][MarshalAs(UnmanagedType.Interface)] INALocatorAgent LocatorAgent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveLocatorAgent([In] int Index);

		/// <summary>
		/// Location, outPoint and distanceFromPoint are in/out refs: C# requires each variable to
		/// be assigned before the call, and the callee may replace each with its result, which the
		/// caller reads afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationByPoint([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In][Out][MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IPoint outPoint, [In][Out] ref double distanceFromPoint);

		/// <summary>
		/// Same in/out pattern as QueryLocationByPoint, but there is no output point, only the
		/// location and a distance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationByRow([In][MarshalAs(UnmanagedType.Interface)] IRow row, [In][Out][MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In][Out] ref double distanceFromRow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPoint([In][MarshalAs(UnmanagedType.Interface)] INALocation Location, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Bind([In][MarshalAs(UnmanagedType.Interface)] INetworkDataset pNetworkDataset, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages pGPMessages);

		[DispId(1610678288)]
		ISpatialReference OutputSpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter passes the ISpatialReference across as an interface pointer, so the COM
			// side receives the caller's object itself.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The offset comes with its own esriUnits argument, separate from SnapToleranceUnits, so
		/// each call states the units of its offset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryOffsetPoint([In][MarshalAs(UnmanagedType.Interface)] INALocation Location, [In] double offset, [In] esriUnits Units, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IPoint Point);

		/// <summary>
		/// The returned BSTR is turned into a managed string, and the runtime frees the native copy
		/// after the conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ReverseGeocodeLocation([In][MarshalAs(UnmanagedType.Interface)] INALocation Location, [In][MarshalAs(UnmanagedType.Interface)] ILocator AddressLocator);

		/// <summary>
		/// address is sent as a BSTR; a null managed string is passed as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INALocation GeocodeLocation([In][MarshalAs(UnmanagedType.BStr)] string address, [In][MarshalAs(UnmanagedType.Interface)] ILocator AddressLocator);
	}

	/// <summary>
	/// Repeats each INALocator2 member with the same DispIds and in the same order, so its first
	/// slots line up with INALocator2; leaving one out would shift every new member onto the wrong
	/// native method.
	/// </summary>
	[ComImport]
	[Guid("B8FA76F8-A6B2-489F-9B2D-C055AC351255")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INALocator3 : INALocator2
	{
		[DispId(1610678272)]
		INetworkDataset NetworkDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678273)]
		double SnapTolerance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610678275)]
		esriUnits SnapToleranceUnits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610678277)]
		bool FindClosestAmongAllAgents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610678279)]
		int LocatorAgentCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[IndexerName("LocatorAgent")]
		[DispId(1610678280)]
		INALocatorAgent this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateDefault([In][MarshalAs(UnmanagedType.Interface)] IDENetworkDataset network);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLocatorAgent([In][MarshalAs(UnmanagedType.Interface)] INALocatorAgent LocatorAgent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveLocatorAgent([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationByPoint([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In][Out][MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IPoint outPoint, [In][Out] ref double distanceFromPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationByRow([In][MarshalAs(UnmanagedType.Interface)] IRow row, [In][Out][MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In][Out] ref double distanceFromRow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPoint([In][MarshalAs(UnmanagedType.Interface)] INALocation Location, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Bind([In][MarshalAs(UnmanagedType.Interface)] INetworkDataset pNetworkDataset, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages pGPMessages);
		[DispId(1610678288)]
		ISpatialReference OutputSpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryOffsetPoint([In][MarshalAs(UnmanagedType.Interface)] INALocation Location, [In] double offset, [In] esriUnits Units, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IPoint Point);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string ReverseGeocodeLocation([In][MarshalAs(UnmanagedType.Interface)] INALocation Location, [In][MarshalAs(UnmanagedType.Interface)] ILocator AddressLocator);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INALocation GeocodeLocation([In][MarshalAs(UnmanagedType.BStr)] string address, [In][MarshalAs(UnmanagedType.Interface)] ILocator AddressLocator);
		/// <summary>
		/// MaxSnapTolerance is the first member INALocator3 adds (DispId 0x60020000), so it follows
		/// every INALocator2 member, GeocodeLocation last. Moving it shifts every later slot.
		/// </summary>
		[DispId(1610743808)]
		double MaxSnapTolerance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// locationRanges is an in/out ref: pass an assigned variable and read the reference the
		/// callee leaves in it after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationRangesByGeometry([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][Out][MarshalAs(UnmanagedType.Interface)] ref INALocationRanges locationRanges);
		/// <summary>
		/// Row counterpart of QueryLocationRangesByGeometry, with the same in/out handling of
		/// locationRanges.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationRangesByRow([In][MarshalAs(UnmanagedType.Interface)] IRow row, [In][Out][MarshalAs(UnmanagedType.Interface)] ref INALocationRanges locationRanges);
		/// <summary>
		/// Takes a whole INAContext rather than a dataset or a single input.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CacheRestrictedElements([In][MarshalAs(UnmanagedType.Interface)] INAContext Context);
		/// <summary>
		/// The Ex variants add an esriNACurbApproachType argument between the input and the ref
		/// outputs; every other parameter keeps the order of the non-Ex method, so calls differ
		/// only by that argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationByPointEx([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] esriNACurbApproachType curbApproach, [In][Out][MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IPoint outPoint, [In][Out] ref double distanceFromPoint);
		/// <summary>
		/// Row form of the Ex pattern: curbApproach sits after the row, then the same location and
		/// distance refs as QueryLocationByRow.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationByRowEx([In][MarshalAs(UnmanagedType.Interface)] IRow row, [In] esriNACurbApproachType curbApproach, [In][Out][MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In][Out] ref double distanceFromRow);
	}

	/// <summary>
	/// Has no base members to repeat, so its four methods take the first slots after the IUnknown
	/// ones.
	/// </summary>
	[ComImport]
	[Guid("DB329EBE-6BAA-4596-8206-8DDC87A17B62")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INALocatorAgent
	{
		/// <summary>
		/// Unlike the locator methods, the agent receives the tolerance as an argument rather than
		/// reading a stored SnapTolerance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationByPoint([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double tolerance, [In][Out][MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IPoint outPoint, [In][Out] ref double distanceFromPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationByRow([In][MarshalAs(UnmanagedType.Interface)] IRow row, [In] double tolerance, [In][Out][MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In][Out] ref double distanceFromPoint);

		/// <summary>
		/// Same signature as the locator's QueryPoint: Point is an in/out ref that the callee may
		/// replace.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPoint([In][MarshalAs(UnmanagedType.Interface)] INALocation Location, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Bind([In][MarshalAs(UnmanagedType.Interface)] INetworkDataset pNetworkDataset, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages pGPMessages);
	}

	/// <summary>
	/// Repeats the four INALocatorAgent methods with unchanged signatures and adds Name and
	/// QueryGeometry.
	/// </summary>
	[ComImport]
	[Guid("5D052C29-922A-44A1-975F-A7D2C19665E2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INALocatorAgent2 : INALocatorAgent
	{
		[DispId(1610678272)]
		string Name
		{
			// The BSTR getter result is converted to a managed string, and the runtime frees the
			// native copy.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationByPoint([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double tolerance, [In][Out][MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IPoint outPoint, [In][Out] ref double distanceFromPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryLocationByRow([In][MarshalAs(UnmanagedType.Interface)] IRow row, [In] double tolerance, [In][Out][MarshalAs(UnmanagedType.Interface)] ref INALocation Location, [In][Out] ref double distanceFromPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPoint([In][MarshalAs(UnmanagedType.Interface)] INALocation Location, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Bind([In][MarshalAs(UnmanagedType.Interface)] INetworkDataset pNetworkDataset, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages pGPMessages);
		/// <summary>
		/// Fills a ref IGeometry for a location, the same in/out pattern as QueryPoint but with a
		/// general geometry type instead of IPoint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryGeometry([In][MarshalAs(UnmanagedType.Interface)] INALocation Location, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IGeometry Geometry);
	}
}
