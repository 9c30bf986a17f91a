namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// Extends ITraceFlowSolver under its own GUID. The base members are redeclared first, in base
    /// order, so the new members start at the right vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("5343121E-1232-11D4-9F8B-00C04F68E627")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITraceFlowSolver2 : ESRI.ArcObjects.Core.ITraceFlowSolver
    {
        /// <summary>
        /// This property has only a setter. TraceIndeterminateFlow cannot be read back through this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        bool TraceIndeterminateFlow { [System.Runtime.InteropServices.DispId(1610678272)] [param: System.Runtime.InteropServices.In]set; }
        /// <summary>
        /// Members inherited from ITraceFlowSolver are declared again because a ComImport interface
        /// builds its vtable only from the members it lists itself. Their order must match the
        /// native interface exactly, or calls reach the wrong slot.
        /// </summary>
        void PutJunctionOrigins([System.Runtime.InteropServices.In] int junctionOriginCount, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 0)] ESRI.ArcObjects.Core.IJunctionFlag[] junctionOrigins);
        void PutEdgeOrigins([System.Runtime.InteropServices.In] int edgeOriginCount, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 0)] ESRI.ArcObjects.Core.IEdgeFlag[] edgeOrigins);
        void FindFlowElements([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        void FindFlowEndElements([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        void FindPath([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriShortestPathObjFn objFn, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs, [System.Runtime.InteropServices.In] int Count, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 4)] object[] segmentCosts);
        void FindCircuits([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        void FindCommonAncestors([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        void FindFlowUnreachedElements([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        /// <summary>
        /// Like FindPath, Count is the marshalled length of segmentCosts, which is passed both in
        /// and out. Keep Count within the array length so the marshaller never reads or writes past
        /// its end.
        /// </summary>
        void FindSource([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriShortestPathObjFn objFn, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs, [System.Runtime.InteropServices.In] int Count, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 4)] object[] segmentCosts);
        /// <summary>
        /// pTotalCost is marshalled as a VARIANT (UnmanagedType.Struct), so it comes back as a
        /// boxed object whose runtime type the caller must check.
        /// </summary>
        void FindAccumulation([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pTotalCost);
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E8F51E63-B968-11D2-BABD-00C04FA33C20")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITraceTask
    {
        /// <summary>
        /// utilityNetworkAnalysis is marshalled as an interface pointer.
        /// </summary>
        void OnCreate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IUtilityNetworkAnalysisExt utilityNetworkAnalysis);
        void OnTraceExecution();
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F90A44A1-925F-4197-8880-72E229C90EB2")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackPointOperation
    {
        /// <summary>
        /// tool and Point are both marshalled as interface pointers.
        /// </summary>
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITrackingTool tool, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Point);
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("87A34574-42D6-4AAF-BEB6-A527CBFD29D1")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingTool
    {
        void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Point);
        void Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Point);
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F05D9BC1-D03C-11D1-887F-0000F877762D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITransactions
    {
        /// <summary>
        /// The state comes back through a ref bool and not a return value. Initialize the variable
        /// before the call, because the callee writes into the caller's storage.
        /// </summary>
        void InTransaction(ref bool pInTransaction);
        /// <summary>
        /// StartTransaction, CommitTransaction and AbortTransaction follow the native interface's
        /// vtable order. Don't reorder them.
        /// </summary>
        void StartTransaction();
        void CommitTransaction();
        void AbortTransaction();
    }

    /// <summary>
    /// These delegates are ComVisible(false), so they exist only for managed event wiring. Each
    /// one's parameters must match the ITransformEvents method of the same name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITransformEvents_BoundsUpdatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITransformEvents_DeviceFrameUpdatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender, bool sizeChanged);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITransformEvents_ResolutionUpdatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITransformEvents_RotationUpdatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITransformEvents_UnitsUpdatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITransformEvents_VisibleBoundsUpdatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender, bool sizeChanged);

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("77118148-E91D-11D2-9F55-00C04F6BDD84")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITransformGroup
    {
        /// <summary>
        /// A member is keyed by the pair ClassID and OID, which Delete takes as well.
        /// </summary>
        void Add([System.Runtime.InteropServices.In] int ClassID, [System.Runtime.InteropServices.In] int OID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFeature Feature);
        void Delete([System.Runtime.InteropServices.In] int ClassID, [System.Runtime.InteropServices.In] int OID);
        void DeleteAllInClass([System.Runtime.InteropServices.In] int ClassID);
        /// <summary>
        /// Next returns three values through out parameters. Call Reset to restart the walk over
        /// the group.
        /// </summary>
        void Next(out int ClassID, out int OID, out int Count);
        void Reset();
        /// <summary>
        /// featureSet comes back as an interface pointer. It may be null when no more sets remain,
        /// so check it before use.
        /// </summary>
        void NextSet(out int ClassID, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.ISet featureSet);
    }

}
