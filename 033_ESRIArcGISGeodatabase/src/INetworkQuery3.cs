/*
 * Declares a COM interface through which managed code queries a native network dataset: element
 * counts and limits, creation of forward-star and element objects, filling caller-supplied
 * elements by EID, enumerating elements by source, OID or position, an ID cache, and time-zone
 * time conversion. Every member is an InternalCall, so the runtime sends each call to the native
 * vtable slot that matches the member's position in this declaration, and reordering members would
 * change which native method each one reaches.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("C8451F72-CA7E-47D1-8E07-D545073DEDCE")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface INetworkQuery3 : INetworkQuery2
	{
		/// <summary>
		/// C# allows only one indexer per interface, so this parameterized property is the indexer,
		/// renamed MaxEID for COM; the other parameterized properties below appear as SpecialName
		/// get_ methods instead.
		/// </summary>
		[IndexerName("MaxEID")]
		[DispId(1610678272)]
		int this[[In] esriNetworkElementType ElementType]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678273)]
		int MaxValence
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// A SpecialName get_ method stands for a read-only COM property that takes an argument,
		/// which C# cannot declare as a named property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		int get_ElementCount([In] esriNetworkElementType ElementType);

		[DispId(1610678275)]
		int ComplexTurnCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetworkForwardStar CreateForwardStar();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetworkForwardStarAdjacencies CreateForwardStarAdjacencies();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetworkElement CreateNetworkElement([In] esriNetworkElementType ElementType);

		/// <summary>
		/// The edge is an [In] interface argument rather than a return value, so the caller
		/// supplies the instance and reads the result from it after the call; QueryJunction and
		/// QueryTurn follow the same pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryEdge([In] int EID, [In] esriNetworkEdgeDirection Direction, [In][MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryJunction([In] int EID, [In][MarshalAs(UnmanagedType.Interface)] INetworkJunction Junction);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryTurn([In] int EID, [In][MarshalAs(UnmanagedType.Interface)] INetworkTurn Turn);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNetworkElement get_ElementsByOID([In] int SourceID, [In] int OID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNetworkElement get_EdgesByPosition([In] int SourceID, [In] int OID, [In] double Position, [In] bool includeRelatedSDCHyperEdges);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNetworkElement get_EdgesBySegment([In] int SourceID, [In] int OID, [In] double fromPosition, [In] double toPosition);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNetworkElement get_Elements([In] esriNetworkElementType ElementType);

		/// <summary>
		/// The OIDs cross as one ILongArray interface pointer, so a whole batch for a single source
		/// goes in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNetworkElement get_ElementsByOIDs([In] int SourceID, [In][MarshalAs(UnmanagedType.Interface)] ILongArray oids);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNetworkElement get_ElementsForSource([In] int SourceID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearIDCache();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PopulateIDCache([In] int SourceID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		int get_TimeZoneID([In][MarshalAs(UnmanagedType.Interface)] INetworkElement networkElement);

		/// <summary>
		/// DateTime crosses COM as an OLE Automation DATE, which carries no DateTimeKind, so
		/// whether a value is UTC or local depends only on which of these two methods is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		DateTime ConvertLocalTimeToUTCTime([In] int localTimeZoneID, [In] DateTime localTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		DateTime ConvertUTCTimeToLocalTime([In] int localTimeZoneID, [In] DateTime utcTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RefreshDynamicTrafficData([In] DateTime utcTime, [In] esriNetworkTimeUsage utcTimeUsage, out DateTime pDynamicTrafficUTCStartTime, out DateTime pDynamicTrafficUTCEndTime);
	}
}
