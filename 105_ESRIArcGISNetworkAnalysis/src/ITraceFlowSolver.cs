// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.NetworkAnalysis
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// For an IUnknown-based imported interface the runtime calls methods by vtable slot, so the
    /// declaration order must match the native one and members must not be reordered or inserted.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("54FB1501-A640-11D0-9CC9-00805F74D243")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITraceFlowSolver
    {
        /// <summary>
        /// SizeParamIndex = 0 ties the flag array's length to the first argument, so the count
        /// passed should equal the number of flags supplied.
        /// </summary>
        void PutJunctionOrigins([System.Runtime.InteropServices.In] int junctionOriginCount, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 0)] IJunctionFlag[] junctionOrigins);
        /// <summary>
        /// Edge origins follow the same rule: edgeOriginCount gives the array length.
        /// </summary>
        void PutEdgeOrigins([System.Runtime.InteropServices.In] int edgeOriginCount, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 0)] IEdgeFlag[] edgeOrigins);
        /// <summary>
        /// Results come back as out enumerators of element IDs, one for junctions and one for
        /// edges; FindFlowEndElements, FindCircuits and FindCommonAncestors return theirs the same
        /// way.
        /// </summary>
        void FindFlowElements([System.Runtime.InteropServices.In] esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs);
        void FindFlowEndElements([System.Runtime.InteropServices.In] esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs);
        /// <summary>
        /// Count is parameter index 4, counting from FlowMethod at 0, and sizes segmentCosts; the
        /// array is marked In and Out, so the caller allocates Count elements and gets the values
        /// copied back.
        /// </summary>
        void FindPath([System.Runtime.InteropServices.In] esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] esriShortestPathObjFn objFn, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs, [System.Runtime.InteropServices.In] int Count, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 4)] object[] segmentCosts);
        void FindCircuits([System.Runtime.InteropServices.In] esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs);
        void FindCommonAncestors([System.Runtime.InteropServices.In] esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs);
    }
}
