/*
 * Exposes a native COM object to managed code through a ComImport class in which every member is
 * an extern InternalCall declaration. Each call is dispatched to that object, which holds all
 * state, and a failing HRESULT reaches the caller as an exception. Several operations are declared
 * twice: public virtual methods taking int feature IDs and ref outputs, and explicit
 * ESRI.ArcGIS.Geodatabase.ITopologyGraph members taking long object IDs and out outputs. The
 * static type of the reference picks which declaration runs, and both reach the same native
 * object.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Security.Policy;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("201D6A15-781C-4345-B9DA-E679DEC0B692")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class TopologyGraphClass : TopologyGraph, ISupportErrorInfo, ITopologyGraph {
        
        /// <summary>
        /// riid is ref only because the native side takes the GUID by pointer; the In attribute
        /// keeps the caller's Guid from being written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();
        
        /// <summary>
        /// No check happens on the managed side: whichElements reaches the native object as the
        /// same int the caller passed, as it does in every method here that takes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSelectionEmpty(int whichElements);
        
        /// <summary>
        /// Extent crosses as a COM interface pointer, and a null reference becomes a null pointer;
        /// what the native side does with it is not decided here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Build([MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, bool preserveSelection);
        
        /// <summary>
        /// hitDistance and hitElement are ref, so the caller must assign them before calling, for
        /// example 0.0 and null. hitPoint has neither ref nor out, so a result can only come back
        /// through changes to the IPoint object passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest(int whichElements, [MarshalAs(UnmanagedType.Interface)] IPoint QueryPoint, double searchRadius, [MarshalAs(UnmanagedType.Interface)] IPoint hitPoint, ref double hitDistance, [MarshalAs(UnmanagedType.Interface)] ref ITopologyElement hitElement);
        
        /// <summary>
        /// Results come back as a single out enumerator, so nothing needs assigning beforehand,
        /// unlike the ref outputs of HitTest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EnumHitTest(int whichElements, [MarshalAs(UnmanagedType.Interface)] IPoint QueryPoint, double searchRadius, [MarshalAs(UnmanagedType.Interface)] out IEnumTGHitInfo hitInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Select(esriTopologySelectionResultEnum selectHow, [MarshalAs(UnmanagedType.Interface)] ITopologyElement Element);
        
        /// <summary>
        /// SpecialName marks this as the accessor of a COM parameterized property, which C# cannot
        /// declare, so callers invoke it as an ordinary method with both arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope get_SelectionExtent(int whichElements, bool includeAdjacent);
        
        /// <summary>
        /// ComAliasName records the COM name of the enum; the Direction value itself crosses as its
        /// underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformSelection([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation, bool bProportionalStretch);
        
        /// <summary>
        /// InvalidArea is out, so any envelope the caller held in that variable is replaced by what
        /// the native call supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Post([MarshalAs(UnmanagedType.Interface)] out IEnvelope InvalidArea);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReshapeEdgeGeometry([MarshalAs(UnmanagedType.Interface)] ITopologyEdge pEdge, [MarshalAs(UnmanagedType.Interface)] IPath reshapeGeometry);
        
        /// <summary>
        /// FID is an int here, so an ID above 2,147,483,647, such as 3,000,000,000, cannot be
        /// passed; the explicit SetParentSelected near the end takes a long OID instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetParentSelected([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, int FID, bool Selected);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry GetParentGeometry([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, int FID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDisplayFeedback GetSelectionFeedback(int whichElements, [MarshalAs(UnmanagedType.Interface)] IPoint pAnchor, bool proportionalStretch);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitMoveNode([MarshalAs(UnmanagedType.Interface)] ITopologyNode nodeToSplit, [MarshalAs(UnmanagedType.Interface)] IPoint pMoveTo, bool proportionalStretch);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDisplayFeedback GetSplitMoveNodeFeedback([MarshalAs(UnmanagedType.Interface)] ITopologyNode nodeToSplit, bool proportionalStretch, [MarshalAs(UnmanagedType.Interface)] ISpatialReference outputSR);
        
        /// <summary>
        /// All three outputs are out and assigned by the native call, so callers can pass
        /// uninitialized variables; Tolerance is forwarded without a managed range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitEdgeAtPoint([MarshalAs(UnmanagedType.Interface)] ITopologyEdge pE, [MarshalAs(UnmanagedType.Interface)] IPoint pSplitPoint, double Tolerance, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge ppFrom, [MarshalAs(UnmanagedType.Interface)] out ITopologyNode ppMid, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge ppTo);
        
        /// <summary>
        /// Uses the same out triple as SplitEdgeAtPoint, with the split position given by Distance
        /// and bAsRatio, both forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitEdgeAtDistance([MarshalAs(UnmanagedType.Interface)] ITopologyEdge pE, double Distance, bool bAsRatio, double Tolerance, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge ppFrom, [MarshalAs(UnmanagedType.Interface)] out ITopologyNode ppMid, [MarshalAs(UnmanagedType.Interface)] out ITopologyEdge ppTo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEdgeGeometry([MarshalAs(UnmanagedType.Interface)] ITopologyEdge pE, [MarshalAs(UnmanagedType.Interface)] IPath pGeometry);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeletePseudoNodesFromSelection();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteEdge([MarshalAs(UnmanagedType.Interface)] ITopologyEdge Edge);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectByGeometry(int whichElements, esriTopologySelectionResultEnum selectHow, [MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumTopologyNode GetParentNodes([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, int FID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumTopologyEdge GetParentEdges([MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, int FID);
        
        /// <summary>
        /// Another SpecialName accessor of a parameterized property, in this case a bool keyed by
        /// the element passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_HasElement([MarshalAs(UnmanagedType.Interface)] ITopologyElement Element);
        
        /// <summary>
        /// Has the same ref outputs as HitTest, so hitDistance and hitElement must be assigned
        /// first; the explicit HitTestSelection below uses out instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTestSelection(int whichElements, [MarshalAs(UnmanagedType.Interface)] IPoint QueryPoint, double searchRadius, [MarshalAs(UnmanagedType.Interface)] IPoint hitPoint, ref double hitDistance, [MarshalAs(UnmanagedType.Interface)] ref ITopologyElement hitElement);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::ESRI.ArcGIS.Geodatabase.ITopologyGraph.HitTest([In] int whichElements, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint QueryPoint, [In] double searchRadius, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint hitPoint, out double hitDistance, [MarshalAs(UnmanagedType.Interface)] out global::ESRI.ArcGIS.Geodatabase.ITopologyElement hitElement);
        /// <summary>
        /// Only a reference typed as ESRI.ArcGIS.Geodatabase.ITopologyGraph reaches this member and
        /// the explicit members after it. Here the object ID is a long, so 3,000,000,000 fits where
        /// the public int version tops out at 2,147,483,647.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::ESRI.ArcGIS.Geodatabase.ITopologyGraph.SetParentSelected([MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass, long OID, bool selected);
        /// <summary>
        /// GetParentGeometry, GetParentNodes and GetParentEdges repeat their public counterparts
        /// with a long OID in place of the int FID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.IGeometry global::ESRI.ArcGIS.Geodatabase.ITopologyGraph.GetParentGeometry([MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass, long OID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern global::ESRI.ArcGIS.Geodatabase.IEnumTopologyNode global::ESRI.ArcGIS.Geodatabase.ITopologyGraph.GetParentNodes([MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass, long OID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern global::ESRI.ArcGIS.Geodatabase.IEnumTopologyEdge global::ESRI.ArcGIS.Geodatabase.ITopologyGraph.GetParentEdges([MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass, long OID);
        /// <summary>
        /// With out in place of ref, the caller need not assign hitDistance or hitElement before
        /// this explicit call, unlike the public HitTestSelection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::ESRI.ArcGIS.Geodatabase.ITopologyGraph.HitTestSelection([In] int whichElements, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint QueryPoint, [In] double searchRadius, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint hitPoint, out double hitDistance, [MarshalAs(UnmanagedType.Interface)] out global::ESRI.ArcGIS.Geodatabase.ITopologyElement hitElement);
        /// <summary>
        /// BuildFromPolygon, DetermineNodeDegree and MergeSelectedEdges have no public declaration
        /// in this class, so code holding a TopologyGraphClass reference must cast to this
        /// interface before calling them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geodatabase.ITopologyGraph.BuildFromPolygon([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon Extent, bool preserveSelection);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geodatabase.ITopologyGraph.DetermineNodeDegree();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geodatabase.ITopologyGraph.MergeSelectedEdges();
    }
}
