/*
 * Declares the COM interface for a topology graph: building it from an envelope or polygon extent,
 * hit-testing and selecting elements, editing edges and nodes, and a Post call that returns an
 * envelope. Every member is InternalCall on an IUnknown-based interface, so the runtime dispatches
 * each call by vtable slot, and the declaration order here fixes those slots; moving or inserting
 * a member misroutes every later call. Elements travel as ITopologyElement, ITopologyEdge and
 * ITopologyNode interfaces. Parent features are named by an IFeatureClass plus an OID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport]
    [Guid("4ADC1017-3C78-434B-A32C-1817A42EB857")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyGraph
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSelectionEmpty(int whichType);

        /// <summary>
        /// Extent is marshalled as an interface pointer and preserveSelection as a plain bool;
        /// BuildFromPolygon further down is the variant that takes a polygon instead of an
        /// envelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Build([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, bool preserveSelection);

        /// <summary>
        /// The bool result reports the hit, while the distance and the element come back through
        /// out parameters; hitPoint is passed in as an [In] IPoint rather than returned, and
        /// whichElements is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HitTest([In] int whichElements, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint QueryPoint, [In] double searchRadius, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint hitPoint, out double hitDistance, [MarshalAs(UnmanagedType.Interface)] out ITopologyElement hitElement);

        /// <summary>
        /// Unlike HitTest, this hands back an IEnumTGHitInfo enumerator through its out parameter
        /// instead of a single element and distance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EnumHitTest(int whichElements, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint QueryPoint, double searchRadius, [MarshalAs(UnmanagedType.Interface)] out IEnumTGHitInfo hitInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Select(esriTopologySelectionResultEnum selectHow, [MarshalAs(UnmanagedType.Interface)] ITopologyElement Element);

        /// <summary>
        /// SelectionExtent takes arguments, which C# cannot express as a named property, so it is
        /// declared as a SpecialName get_ method returning an envelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IEnvelope get_SelectionExtent(int whichElements, bool includeAdjacent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformSelection(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transformation, bool proportionalStretch);

        /// <summary>
        /// The envelope is available only through the out parameter, so callers read InvalidArea
        /// after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Post([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IEnvelope InvalidArea);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ReshapeEdgeGeometry([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPath reshapeGeometry);

        /// <summary>
        /// OID is declared long and so marshals as a 64-bit integer; the same FeatureClass plus OID
        /// pair identifies a parent in GetParentGeometry, GetParentNodes and GetParentEdges.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetParentSelected([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, long OID, bool selected);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry GetParentGeometry([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, long OID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitMoveNode([MarshalAs(UnmanagedType.Interface)] ITopologyNode nodeToSplit, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint moveTo, bool proportionalStretch);

        /// <summary>
        /// The split results come back as three out parameters: from edge, mid node, to edge.
        /// SplitEdgeAtDistance returns the same triple but takes a distance and an asRatio flag
        /// instead of a point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitEdgeAtPoint([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint splitPoint, double tolerance, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge from, [MarshalAs(UnmanagedType.Interface)] out ITopologyNode mid, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge to);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitEdgeAtDistance([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge, double distance, bool asRatio, double tolerance, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge from, [MarshalAs(UnmanagedType.Interface)] out ITopologyNode mid, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge to);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEdgeGeometry([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPath Geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeletePseudoNodesFromSelection();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteEdge([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectByGeometry(int whichElements, esriTopologySelectionResultEnum selectHow, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumTopologyNode GetParentNodes([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, long OID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumTopologyEdge GetParentEdges([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, long OID);

        /// <summary>
        /// Another argument-taking getter, declared as get_HasElement with SpecialName; it returns
        /// a bool for the given element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_HasElement([MarshalAs(UnmanagedType.Interface)] ITopologyElement Element);

        /// <summary>
        /// Same parameters and result shape as HitTest but in its own later slot; moving it next to
        /// HitTest would shift the vtable layout for every member after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HitTestSelection([In] int whichElements, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint QueryPoint, [In] double searchRadius, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint hitPoint, out double hitDistance, [MarshalAs(UnmanagedType.Interface)] out ITopologyElement hitElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BuildFromPolygon([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon Extent, bool preserveSelection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DetermineNodeDegree();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MergeSelectedEdges();
    }
}
