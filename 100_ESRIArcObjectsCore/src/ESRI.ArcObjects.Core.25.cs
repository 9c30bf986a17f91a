namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Declared with InterfaceIsIUnknown, so every call goes through the vtable and not through
    /// IDispatch. The order of members below is part of the binary contract.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("54FB1501-A640-11D0-9CC9-00805F74D243")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITraceFlowSolver
    {
        /// <summary>
        /// SizeParamIndex = 0 makes junctionOriginCount the number of elements marshalled from
        /// junctionOrigins. A count larger than the array makes the marshaller read past its end.
        /// </summary>
        void PutJunctionOrigins([System.Runtime.InteropServices.In] int junctionOriginCount, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 0)] ESRI.ArcObjects.Core.IJunctionFlag[] junctionOrigins);
        /// <summary>
        /// edgeOriginCount sets how many elements of edgeOrigins are marshalled, through
        /// SizeParamIndex = 0. It must not exceed the array length.
        /// </summary>
        void PutEdgeOrigins([System.Runtime.InteropServices.In] int edgeOriginCount, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 0)] ESRI.ArcObjects.Core.IEdgeFlag[] edgeOrigins);
        void FindFlowElements([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        void FindFlowEndElements([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        /// <summary>
        /// SizeParamIndex = 4 ties segmentCosts to Count, so Count must not exceed the array
        /// length. The array is [In, Out], so the engine may write a cost back into each slot that
        /// the caller can read after the call.
        /// </summary>
        void FindPath([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowMethod FlowMethod, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriShortestPathObjFn objFn, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs, [System.Runtime.InteropServices.In] int Count, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 4)] object[] segmentCosts);
        void FindCircuits([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
        void FindCommonAncestors([System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFlowElements flowElements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumNetEID edgeEIDs);
    }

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
    [System.Runtime.InteropServices.Guid("34C20005-4D3C-11D0-92D8-00805F7C28B0")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackCancel
    {
        void Cancel();
        void Reset();
        /// <summary>
        /// Continue returns a bool that the marshaller converts from the native return value. A
        /// long-running loop polls it to decide whether to go on.
        /// </summary>
        bool Continue();
        /// <summary>
        /// hWnd is typed as OLE_HANDLE through ComAliasName, a 32-bit int. A window handle passed
        /// here must fit in 32 bits.
        /// </summary>
        void StartTimer([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, [System.Runtime.InteropServices.In] int milliseconds);
        void StopTimer();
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

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("3BE78AD0-886E-11D1-BC78-0000F875BCCE")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITransform2D
    {
        void Move(double dx, double dy);
        void MoveVector([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ILine v);
        void Scale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Origin, double sx, double sy);
        void Rotate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Origin, double RotationAngle);
        /// <summary>
        /// Direction is an esriTransformDirection value, and ComAliasName keeps its type-library
        /// alias.
        /// </summary>
        void Transform([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITransformation Transformation);
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9414E949-FFA0-11D3-9F56-00C04F6BDF0D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITransform3D
    {
        void Move3D(double dx, double dy, double dz);
        void MoveVector3D([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IVector3D v);
        void Scale3D([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Origin, double sx, double sy, double sz);
        void RotateVector3D([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IVector3D axis, double RotationAngle);
        void Transform3D([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITransformation3D Transformation);
        /// <summary>
        /// The return value is an interface pointer marshalled as UnmanagedType.Interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IGeometry ProjectToPlane([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint planarOrigin, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IVector3D planarPositiveX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IVector3D planarNorm);
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E6BDB001-4D35-11D0-98BE-00805F7CED21")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITransformEvents
    {
        void BoundsUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
        /// <summary>
        /// sizeChanged is a plain bool with no MarshalAs, so it marshals as a 4-byte Win32 BOOL.
        /// </summary>
        void VisibleBoundsUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender, bool sizeChanged);
        void DeviceFrameUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender, bool sizeChanged);
        void ResolutionUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
        void RotationUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
        void UnitsUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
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

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("6F2CF924-7E00-11D0-82F4-0000F8034032")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITransformation
    {
        /// <summary>
        /// All four TransformMeasures methods use SizeParamIndex = 1, so cMeasures sets the
        /// marshalled length of both inMeasures and outMeasures. Each array must hold at least
        /// cMeasures elements.
        /// </summary>
        void TransformMeasuresFF([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 1)] double[] outMeasures);
        void TransformMeasuresFI([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outMeasures);
        void TransformMeasuresIF([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 1)] double[] outMeasures);
        void TransformMeasuresII([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outMeasures);
        /// <summary>
        /// cPoints sets how many points are read from inPoints and written to outPoints. Both are
        /// passed by ref, so pass the first element of a buffer large enough for every point's
        /// coordinates. Nothing here checks that size.
        /// </summary>
        void TransformPointsFF([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        /// <summary>
        /// inPoints is [In] only, so changes the callee makes to it are not copied back. outPoints
        /// receives the integer results.
        /// </summary>
        void TransformPointsFI([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, int cPoints, [System.Runtime.InteropServices.In] ref double inPoints, ref int outPoints);
        void TransformPointsIF([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        void TransformPointsII([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
    }
}
