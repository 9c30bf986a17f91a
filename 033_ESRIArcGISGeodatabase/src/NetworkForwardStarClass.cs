/*
 * Wraps the forward-star traversal object used to walk a network dataset. INetworkForwardStarSetup
 * members configure it: traversal direction, restriction and cached attributes, hierarchy
 * attribute and per-element traversability. QueryAdjacencies then fills an
 * INetworkForwardStarAdjacencies for a junction reached by an edge. Restrictions, element
 * restrictions and attribute adjustments build up through Add calls, and each group has its own
 * Remove call that clears it. Lookups by EID and query results are written into objects the caller
 * passes in.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, Guid("FD93E68C-3CFE-4C12-B34D-2FDB38B38D4E")]
    public class NetworkForwardStarClass : NetworkForwardStar, INetworkForwardStar, INetworkForwardStarSetup, ISupportErrorInfo
    {
        /// <summary>
        /// atJunction is where the star is evaluated, fromEdge and lastExteriorEdge are the edges
        /// used to arrive there, and the results go into the passed adjacencies object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryAdjacencies([In] [MarshalAs(UnmanagedType.Interface)] INetworkJunction atJunction, [In] [MarshalAs(UnmanagedType.Interface)] INetworkEdge fromEdge, [In] [MarshalAs(UnmanagedType.Interface)] INetworkEdge lastExteriorEdge, [In] [MarshalAs(UnmanagedType.Interface)] INetworkForwardStarAdjacencies adjacencies);

        /// <summary>
        /// Looks up a junction by EID and writes it into the passed Junction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryJunction([In] long EID, [In] [MarshalAs(UnmanagedType.Interface)] INetworkJunction Junction);

        /// <summary>
        /// Direction selects which orientation of edge EID is written into the passed Edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEdge([In] long EID, [In] esriNetworkEdgeDirection Direction, [In] [MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTurn([In] long EID, [In] [MarshalAs(UnmanagedType.Interface)] INetworkTurn Turn);

        /// <summary>
        /// Around queryPosition on the edge, returns the traversable span as from and to positions
        /// plus one flag per endpoint for whether it can be reached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTraversableRange([In] [MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge, [In] double queryPosition, out double fromPosition, out double toPosition, out bool isFromPositionAccessible, out bool isToPositionAccessible);

        /// <summary>
        /// cutoffValue is passed as a VARIANT; the span around queryPosition that the cutoff allows
        /// comes back as two positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryAttributeCutoffRange([In] [MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge, [In] [MarshalAs(UnmanagedType.Interface)] INetworkAttribute Attribute, [In] double queryPosition, [In] [MarshalAs(UnmanagedType.Struct)] object cutoffValue, out double fromPosition, out double toPosition);

        /// <summary>
        /// Restriction attributes form an indexed list: this adds one, get_RestrictionAttribute
        /// reads by Index and RemoveRestrictionAttributes clears them all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRestrictionAttribute([In] [MarshalAs(UnmanagedType.Interface)] INetworkAttribute Attribute);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INetworkAttribute get_RestrictionAttribute([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRestrictionAttributes();

        /// <summary>
        /// Element restrictions target single junctions, edge spans or turns and are cleared
        /// together by RemoveElementRestrictions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddJunctionRestriction([In] [MarshalAs(UnmanagedType.Interface)] INetworkJunction Junction);

        /// <summary>
        /// fromPosition and toPosition limit the restriction to part of the edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddEdgeRestriction([In] [MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge, [In] double fromPosition, [In] double toPosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTurnRestriction([In] [MarshalAs(UnmanagedType.Interface)] INetworkTurn Turn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveElementRestrictions();

        /// <summary>
        /// adjustmentType chooses how Value alters the attribute on this junction;
        /// RemoveAttributeValueAdjustments drops all such adjustments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdjustJunctionAttributeValue([In] [MarshalAs(UnmanagedType.Interface)] INetworkJunction Junction, [In] [MarshalAs(UnmanagedType.Interface)] INetworkAttribute Attribute, [In] esriNetworkAttributeAdjustmentType adjustmentType, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Edge adjustments also take a from and to position, so only that part of the edge is
        /// affected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdjustEdgeAttributeValue([In] [MarshalAs(UnmanagedType.Interface)] INetworkEdge Edge, [In] double fromPosition, [In] double toPosition, [In] [MarshalAs(UnmanagedType.Interface)] INetworkAttribute Attribute, [In] esriNetworkAttributeAdjustmentType adjustmentType, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdjustTurnAttributeValue([In] [MarshalAs(UnmanagedType.Interface)] INetworkTurn Turn, [In] [MarshalAs(UnmanagedType.Interface)] INetworkAttribute Attribute, [In] esriNetworkAttributeAdjustmentType adjustmentType, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAttributeValueAdjustments();

        /// <summary>
        /// Reports whether the given element is restricted under the current settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsRestricted([In] [MarshalAs(UnmanagedType.Interface)] INetworkElement Element);

        /// <summary>
        /// Explicit read/write property choosing forward or backward traversal; reachable only
        /// through INetworkForwardStarSetup.
        /// </summary>
        extern bool INetworkForwardStarSetup.IsForwardTraversal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Get-only: the dataset the star walks can be read here but not replaced.
        /// </summary>
        extern INetworkDataset INetworkForwardStarSetup.NetworkDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Cached attributes are added one at a time and cleared all at once by
        /// RemoveAllCachedAttributes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddCachedAttribute([In] [MarshalAs(UnmanagedType.Interface)] INetworkAttribute Attribute);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllCachedAttributes();

        /// <summary>
        /// AddRestriction and RemoveRestriction by Index belong to the setup interface and are
        /// separate methods from AddRestrictionAttribute above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRestriction([In] [MarshalAs(UnmanagedType.Interface)] INetworkAttribute Attribute);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRestriction([In] int Index);

        /// <summary>
        /// Explicit read/write property holding the attribute used as the hierarchy.
        /// </summary>
        extern INetworkAttribute INetworkForwardStarSetup.HierarchyAttribute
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
        /// Traversable is a per-element get/set pair; SetTraversable and SetAllTraversable change
        /// many elements at once, by enumeration or by element type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_Traversable([In] [MarshalAs(UnmanagedType.Interface)] INetworkElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Traversable([In] [MarshalAs(UnmanagedType.Interface)] INetworkElement Element, [In] bool Traversable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTraversable([In] [MarshalAs(UnmanagedType.Interface)] IEnumNetworkElement Elements, [In] bool Traversable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAllTraversable([In] esriNetworkElementType ElementType, [In] bool Traversable);

        /// <summary>
        /// Returns, as an enumerator, the elements of the given type and direction currently marked
        /// non-traversable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumNetworkElement get_NonTraversableElements([In] esriNetworkElementType ElementType, [In] esriNetworkEdgeDirection Direction);

        /// <summary>
        /// Takes the interface GUID by ref to match the COM signature and returns nothing here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
