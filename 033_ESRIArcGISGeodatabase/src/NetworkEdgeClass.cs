/*
 * Wraps a network edge COM object; unlike the evaluator classes it carries no FCanCreate flag.
 * Identity comes from the explicit INetworkEdge properties EID, SourceID, OID and ElementType.
 * Attribute values are read by ID through the indexer, by name, over a partial span or at a time.
 * Methods that take an edge, junction or turn and return nothing hand their result back through
 * that passed object, so callers must supply it first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6976B647-C243-49AB-9CFB-8D7E253F3B1A")]
    [ComImport]
    public class NetworkEdgeClass : NetworkEdge, INetworkElement, INetworkEdge, ISupportErrorInfo
    {
        /// <summary>
        /// The value comes back as a VARIANT marshalled to object, so callers must cast or convert
        /// it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AttributeValueByName([In] [MarshalAs(UnmanagedType.BStr)] string AttributeName);

        /// <summary>
        /// EID and OID are 64-bit long values while SourceID is an int; all are get-only.
        /// </summary>
        extern long INetworkEdge.EID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern esriNetworkElementType INetworkEdge.ElementType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int INetworkEdge.SourceID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern long INetworkEdge.OID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Indexer keyed by integer attribute ID, the ID-based counterpart of
        /// get_AttributeValueByName; reachable only through an INetworkEdge reference.
        /// </summary>
        extern object INetworkEdge.this[[In] int AttributeID]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Both ends of the edge's span on its source object come back in one call through out
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPositions(out double fromPosition, out double toPosition);

        /// <summary>
        /// Converts a position measured along this element into a position along its source object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern double get_PositionAlongObject([In] double positionAlongElement);

        /// <summary>
        /// Index selects the turn; nothing is returned, so the Turn object passed in is the only
        /// channel for the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTurn([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] INetworkTurn Turn);

        /// <summary>
        /// The passed Edge receives the same edge in the other direction; nothing else is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEdgeInOtherDirection([In] [MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);

        /// <summary>
        /// Both end junctions are written in one call, one into each passed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryJunctions([In] [MarshalAs(UnmanagedType.Interface)] INetworkJunction FromJunction, [In] [MarshalAs(UnmanagedType.Interface)] INetworkJunction ToJunction);

        /// <summary>
        /// fromPosition and toPosition bound the part of the edge whose value for AttributeID is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_PartialEdgeAttributeValue([In] double fromPosition, [In] double toPosition, [In] int AttributeID);

        /// <summary>
        /// localTime together with timeUsage chooses the moment at which the attribute is
        /// evaluated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AttributeValueAtTime([In] int AttributeID, [In] DateTime localTime, [In] esriNetworkTimeUsage timeUsage);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_PartialEdgeAttributeValueAtTime([In] double fromPosition, [In] double toPosition, [In] int AttributeID, [In] DateTime localTime, [In] esriNetworkTimeUsage timeUsage);

        /// <summary>
        /// The covering edge arrives through the passed object and the covered span through the two
        /// out positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCoveringHyperedge([In] [MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge, out double fromPosition, out double toPosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCoveredEdge([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);

        /// <summary>
        /// Takes the interface GUID by ref to match the COM signature and returns nothing here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
