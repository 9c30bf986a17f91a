/*
 * Declares the COM interop view of a topology graph interface that adds three members of its own
 * to ITopologyGraph2 and redeclares inherited members with new. Calls are bound through the native
 * vtable, so declaration order is slot order: reordering, inserting or removing a member sends
 * calls to the wrong native method. Object arguments and results cross as COM interface pointers,
 * and out parameters are filled by the native object before the call returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

#pragma warning disable 1591

namespace ESRI.ArcGIS.Geodatabase
{
    #region Enums
    #endregion

    #region Interfaces

    /// <summary>
    /// Interface ITopologyGraph3
    /// Derived from: ITopologyGraph2
    /// </summary>
    [Guid("15736f85-dd4f-4297-9921-65168571aca0")]
    [ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyGraph3 : ITopologyGraph2
    {
        #region Members
        /// <summary>
        /// InternalCall marks this member as having no managed body, so the runtime routes the call
        /// to the COM object behind the interface. The same attribute sits on each member and
        /// accessor below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSelectionEmpty(int whichType);
        /// <summary>
        /// The IEnvelope argument is marshalled as an interface pointer, and the bool is passed as
        /// given. The three members from SetEmpty to Build are the only ones here that are not
        /// marked new.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Build([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, bool preserveSelection);
        /// <summary>
        /// The new modifier hides the base interface's member of the same signature. This lets the
        /// redeclared slot in this interface's vtable be bound without a compiler warning about
        /// hiding.
        /// </summary>
        [DispId(1610678275)]
        new ESRI.ArcGIS.Geometry.IEnvelope Extent
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610678276)]
        new ESRI.ArcGIS.Geometry.IEnvelope BuildExtent
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
		/// <summary>
		/// Returns a bool and reports its other results through the two out parameters, hitDistance
		/// and hitElement. hitPoint is an [In] interface pointer, so the callee receives a
		/// reference to the caller's IPoint object rather than a copy of it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        new bool HitTest([In] int whichElements, [In][MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.IPoint QueryPoint, [In]double searchRadius, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint hitPoint, out double hitDistance, [MarshalAs(UnmanagedType.Interface)] out ITopologyElement hitElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool EnumHitTest(int whichElements, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint QueryPoint, double searchRadius, [MarshalAs(UnmanagedType.Interface)] out IEnumTGHitInfo hitInfo);
        /// <summary>
        /// IndexerName exposes this indexer's underlying property as SelectionCount rather than
        /// Item. COM callers and other .NET languages see that name, so it has to match the native
        /// property.
        /// </summary>
        [DispId(1610678279)]
        [IndexerName("SelectionCount")]
        new int this[int whichElements]
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool Select(esriTopologySelectionResultEnum selectHow, [MarshalAs(UnmanagedType.Interface)] ITopologyElement Element);
        [DispId(1610678281)]
        new IEnumTopologyNode NodeSelection
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610678282)]
        new IEnumTopologyEdge EdgeSelection
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
		/// <summary>
		/// C# cannot declare a named property that takes parameters, so the getter is written as a
		/// plain method. SpecialName marks it as an accessor, and its name must keep the get_
		/// prefix for the binding to match.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ESRI.ArcGIS.Geometry.IEnvelope get_SelectionExtent(int whichElements, bool includeAdjacent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void TransformSelection(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.ITransformation transformation, bool proportionalStretch);
        /// <summary>
        /// InvalidArea is an out interface pointer that the native side assigns. Callers get the
        /// envelope from this parameter rather than from a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Post([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IEnvelope InvalidArea);
        [DispId(1610678286)]
        new bool IsPosting
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool ReshapeEdgeGeometry([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPath reshapeGeometry);
        [DispId(1610678288)]
        new IEnumTopologyParent SelectionParents
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool SetParentSelected([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, int fID, bool selected);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ESRI.ArcGIS.Geometry.IGeometry GetParentGeometry([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, int fID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ESRI.ArcGIS.Display.IDisplayFeedback GetSelectionFeedback(int whichElements, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint anchor, bool proportionalStretch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SplitMoveNode([MarshalAs(UnmanagedType.Interface)] ITopologyNode nodeToSplit, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint moveTo, bool proportionalStretch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ESRI.ArcGIS.Display.IDisplayFeedback GetSplitMoveNodeFeedback([MarshalAs(UnmanagedType.Interface)] ITopologyNode nodeToSplit, bool proportionalStretch, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference outputSR);
        /// <summary>
        /// A single call yields three outputs: two edges and a node. All of them are returned
        /// through out interface parameters, and they are valid only after the call completes
        /// without an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SplitEdgeAtPoint([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint splitPoint, double tolerance, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge from, [MarshalAs(UnmanagedType.Interface)] out ITopologyNode mid, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge to);
        /// <summary>
        /// Takes the same three outputs as SplitEdgeAtPoint. The location is given as a double
        /// Distance together with the asRatio flag, and both are passed to the native method as
        /// given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SplitEdgeAtDistance([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge, double Distance, bool asRatio, double tolerance,
                [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge from, [MarshalAs(UnmanagedType.Interface)] out ITopologyNode mid, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetEdgeGeometry([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPath Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DeletePseudoNodesFromSelection();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DeleteEdge([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SelectByGeometry(int whichElements, esriTopologySelectionResultEnum selectHow, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IEnumTopologyNode GetParentNodes([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, int fID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IEnumTopologyEdge GetParentEdges([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, int fID);
        [DispId(1610678302)]
        new IEnumTopologyEdge Edges
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610678303)]
        new IEnumTopologyNode Nodes
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This is another parameterized getter written as a SpecialName method. It takes an
        /// ITopologyElement and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        new bool get_HasElement([MarshalAs(UnmanagedType.Interface)] ITopologyElement Element);
        /// <summary>
        /// Has the same parameter list and marshalling as HitTest, including [In] on the query
        /// point, search radius and hitPoint. Its own vtable slot follows the base members declared
        /// before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool HitTestSelection([In] int whichElements, [In][MarshalAs(UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.IPoint QueryPoint, [In]double searchRadius, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint hitPoint, out double hitDistance, [MarshalAs(UnmanagedType.Interface)] out ITopologyElement hitElement);
        [DispId(1610743808)]
        new bool HasPseudoNodes
        {
			[MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Takes an IInvalidArea interface instead of Post's out IEnvelope. As the last declared
        /// member, it occupies the final slot of this interface's vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void PostEx([MarshalAs(UnmanagedType.Interface)] IInvalidArea InvalidArea);
        #endregion
    }
    #endregion



}


#pragma warning restore 1591
