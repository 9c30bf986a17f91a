/*
 * Declares a COM interface, reached through IUnknown, that extends ITraceFlowSolver with a
 * write-only TraceIndeterminateFlow flag, methods that take arrays of junction and edge flags as
 * origins, and find operations that each hand back two enumerations of network element IDs, one
 * for junctions and one for edges. Several methods pair a count with an array sized by that count,
 * so the two must agree. Two find methods also exchange a cost array in both directions, and one
 * returns a total cost as a VARIANT. Member order here sets the native vtable slots, so members
 * must not be reordered.
 */
namespace ESRI.ArcObjects.Core
{

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("5343121E-1232-11D4-9F8B-00C04F68E627")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITraceFlowSolver2 : ESRI.ArcObjects.Core.ITraceFlowSolver
    {
        /// <summary>
        /// The property has only a setter, so callers can write the flag but cannot read it back
        /// through this interface; the DispId is repeated on the accessor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        bool TraceIndeterminateFlow { [System.Runtime.InteropServices.DispId(1610678272)] [param: System.Runtime.InteropServices.In]set; }
        /// <summary>
        /// SizeParamIndex = 0 ties the array to junctionOriginCount, the first parameter, as its
        /// element count on the native side, so pass the array's length, e.g. 3 for an array of
        /// three flags.
        /// </summary>
        void PutJunctionOrigins([System.Runtime.InteropServices.In] int junctionOriginCount, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 0)] ESRI.ArcObjects.Core.IJunctionFlag[] junctionOrigins);
        /// <summary>
        /// Same pairing as PutJunctionOrigins: edgeOriginCount gives the element count of
        /// edgeOrigins.
        /// </summary>
        void PutEdgeOrigins([System.Runtime.InteropServices.In] int edgeOriginCount, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 0)] ESRI.ArcObjects.Core.IEdgeFlag[] edgeOrigins);
        /// <summary>
        /// Both results come back as out enumerations, one of junction element IDs and one of edge
        /// element IDs, while FlowMethod and flowElements go in by value as enum values.
        /// </summary>
        void FindFlowElements([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        void FindFlowEndElements([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        /// <summary>
        /// SizeParamIndex = 4 counts parameters from zero (FlowMethod 0, objFn 1, junctionEIDs 2,
        /// edgeEIDs 3, Count 4), so Count gives the length of segmentCosts; In and Out on the array
        /// marshal its elements to the native side and back, so values written there reach the
        /// caller's array.
        /// </summary>
        void FindPath([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriShortestPathObjFn objFn, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs, [System.Runtime.InteropServices.In] int Count, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 4)] object[] segmentCosts);
        /// <summary>
        /// FindCircuits and FindCommonAncestors take no FlowMethod, only flowElements, before the
        /// two out enumerations.
        /// </summary>
        void FindCircuits([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        void FindCommonAncestors([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        void FindFlowUnreachedElements([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        /// <summary>
        /// Same shape as FindPath, with Count again at index 4 sizing segmentCosts in both
        /// directions.
        /// </summary>
        void FindSource([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriShortestPathObjFn objFn, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs, [System.Runtime.InteropServices.In] int Count, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 4)] object[] segmentCosts);
        /// <summary>
        /// pTotalCost is marshalled as UnmanagedType.Struct, which for an object means a VARIANT,
        /// so the total arrives boxed and must be cast to its runtime type.
        /// </summary>
        void FindAccumulation([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pTotalCost);
    }
}
