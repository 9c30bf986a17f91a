/*
 * Declares a dual, dispatchable COM interface for a network turn element. It exposes the turn's
 * identity, its attribute values by ID, by name or at a local time, its turn type and angle, a
 * junction query, and the edges it covers, which are read one at a time by index. Because the
 * interface is dual, each member can be reached through the vtable or through IDispatch using the
 * DispIds shown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[Guid("FC74A0BD-1FA9-4669-A9FE-02833FF07547")]
	public interface INetworkTurn2 : INetworkTurn
	{
		[DispId(10)]
		int EID
		{
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(20)]
		esriNetworkElementType ElementType
		{
			[DispId(20)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(30)]
		int SourceID
		{
			[DispId(30)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(40)]
		int OID
		{
			[DispId(40)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// As the only indexer allowed, lookup by attribute ID is the indexer and is renamed
		/// AttributeValue, while lookup by name is a SpecialName get_ method; both return a
		/// VARIANT.
		/// </summary>
		[IndexerName("AttributeValue")]
		[DispId(50)]
		object this[[In] int AttributeID]
		{
			[DispId(50)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(60)]
		object get_AttributeValueByName([In][MarshalAs(UnmanagedType.BStr)] string AttributeName);

		[DispId(100)]
		esriNetworkTurnType TurnType
		{
			[DispId(100)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(110)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAtJunction([In][MarshalAs(UnmanagedType.Interface)] INetworkJunction Junction);

		[DispId(120)]
		double Angle
		{
			[DispId(120)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(130)]
		int EdgeCount
		{
			[DispId(130)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Like QueryAtJunction, this fills an edge that the caller passes in; Index chooses which
		/// edge, counted against EdgeCount.
		/// </summary>
		[DispId(140)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryEdge([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);

		/// <summary>
		/// localTime is marshaled as an OLE Automation DATE with no DateTimeKind, so only the
		/// parameter name marks it as local time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610874880)]
		object get_AttributeValueAtTime([In] int AttributeID, [In] DateTime localTime, [In] esriNetworkTimeUsage timeUsage);
	}
}
