/*
 * Declares a dual COM interface for a network edge. It exposes its identifiers and element type,
 * and attribute values by ID, by name, over part of the edge or at a time. It also gives positions
 * along the source object and lookups of turns, the reverse edge, end junctions, and covering or
 * covered edges.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// With no InterfaceType attribute the interface is dual, so each DispId must match the type
	/// library for late-bound callers.
	/// </summary>
	[ComImport()]
	[Guid("EADCD556-0857-41D9-9714-03B0DBB16DFB")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface INetworkEdge : INetworkElement
	{
		[DispId(10)]
		long EID { [DispId(10)] get; }

		[DispId(20)]
		esriNetworkElementType ElementType { [DispId(20)] get; }

		[DispId(30)]
		int SourceID { [DispId(30)] get; }

		[DispId(40)]
		long OID { [DispId(40)] get; }

		/// <summary>
		/// IndexerName keeps the accessor named get_AttributeValue for COM, and the Struct return
		/// marshals the value as a VARIANT.
		/// </summary>
		[IndexerName("AttributeValue")]
		[DispId(50)]
		object this[[In] int AttributeID]
		{
			[DispId(50)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		/// <summary>
		/// Redeclared with new because an imported COM interface does not inherit its base's vtable
		/// slots. It keeps the base's DispId 60.
		/// </summary>
		[DispId(60)]
		[return: MarshalAs(UnmanagedType.Struct)]
		new object get_AttributeValueByName([In, MarshalAs(UnmanagedType.BStr)] string AttributeName);

		[DispId(110)]
		void QueryPositions(out double fromPosition, out double toPosition);

		[DispId(160)]
		double get_PositionAlongObject([In] double positionAlongElement);

		[DispId(180)]
		void QueryTurn([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] INetworkTurn Turn);

		[DispId(190)]
		void QueryEdgeInOtherDirection([In, MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);

		/// <summary>
		/// The junction objects are passed in, and nothing comes back through the return value.
		/// </summary>
		[DispId(200)]
		void QueryJunctions([In, MarshalAs(UnmanagedType.Interface)] INetworkJunction FromJunction, [In, MarshalAs(UnmanagedType.Interface)] INetworkJunction ToJunction);

		[DispId(210)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_PartialEdgeAttributeValue([In] double fromPosition, [In] double toPosition, [In] int AttributeID);

		[DispId(1610809355)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_AttributeValueAtTime([In] int AttributeID, [In] DateTime localTime, [In] esriNetworkTimeUsage timeUsage);

		[DispId(1610809356)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_PartialEdgeAttributeValueAtTime([In] double fromPosition, [In] double toPosition, [In] int AttributeID, [In] DateTime localTime, [In] esriNetworkTimeUsage timeUsage);

		[DispId(1610809359)]
		void QueryCoveringHyperedge([In, MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge, out double fromPosition, out double toPosition);

		[DispId(1610809361)]
		void QueryCoveredEdge([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);
	}
}
