/*
 * Declares managed bindings for COM network-analysis objects and the integer codes they exchange.
 * Each class is marked ComImport with a fixed GUID, so `new` on it asks COM to create that
 * registered object, and every extern InternalCall method is routed by the runtime to the COM
 * object instead of running .NET code. PointToEIDClass turns a geometry point into the nearest
 * edge or junction element ID. SelectionSetBarriersClass gathers barrier entries.
 * TraceFlowSolverClass takes origins and filters, then returns its trace results as pairs of
 * junction and edge ID enumerations. The enums are passed as plain integers, so their listed
 * values must match what the COM side expects.
 */
namespace ESRI.ArcGIS.NetworkAnalysis
{

  //
  // CoClass PointToEIDClass
  //

  [
  System.Runtime.InteropServices.ComImport, 
  System.Runtime.InteropServices.Guid("98465810-305B-45C7-8CDD-55086A131C28"), 
  System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), 
  System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)
  ]
  public class PointToEIDClass : ESRI.ArcGIS.NetworkAnalysis.PointToEID, ESRI.ArcGIS.NetworkAnalysis.IPointToEID
  {
    /// <summary>
    /// Finds the edge closest to inputPoint and fills three outputs: nearestEdgeEID, a new IPoint
    /// in location, and percent. inputPoint goes to COM as an interface pointer and is only read.
    /// The three out parameters are written by the COM object and never read on entry, so callers
    /// need not initialise them. A failing HRESULT comes back as an exception, not as a sentinel
    /// ID.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetNearestEdge([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint inputPoint, out int nearestEdgeEID, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint location, out double percent);

    /// <summary>
    /// Same lookup as GetNearestEdge but for junctions: it returns only an element ID and a
    /// location, with no percent value, because a junction is a single point.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetNearestJunction([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint inputPoint, out int nearestJunctionEID, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint location);
  }

  //
  // CoClass SelectionSetBarriersClass
  //

  [
  System.Runtime.InteropServices.ComImport, 
  System.Runtime.InteropServices.Guid("E63FC9C2-189C-11D3-9F4B-00C04F68E627"), 
  System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), 
  System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)
  ]
  public class SelectionSetBarriersClass : ESRI.ArcGIS.NetworkAnalysis.SelectionSetBarriers, ESRI.ArcGIS.NetworkAnalysis.ISelectionSetBarriers
  {
    /// <summary>
    /// Adds one barrier, identified by the pair of integers UserClassID and UserID. The object
    /// keeps the pairs on the COM side and does not return them through this method.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Add([System.Runtime.InteropServices.In] int UserClassID, [System.Runtime.InteropServices.In] int UserID);

    /// <summary>
    /// Takes no arguments and returns nothing, so it can only act on the set already built up by
    /// earlier Add calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Not();
  }

  //
  // CoClass TraceFlowSolverClass
  //

  [
  System.Runtime.InteropServices.ComImport, 
  System.Runtime.InteropServices.Guid("A475F830-E126-11D0-9CD3-00805F74D243"), 
  System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), 
  System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)
  ]
  public class TraceFlowSolverClass : ESRI.ArcGIS.NetworkAnalysis.TraceFlowSolver, ESRI.ArcGIS.NetworkAnalysis.INetSolverWeightsGEN, ESRI.ArcGIS.NetworkAnalysis.ITraceFlowSolverGEN, ESRI.ArcGIS.NetworkAnalysis.INetSolver, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
  {
    /// <summary>
    /// Filters are keyed by esriElementType, so junctions and edges are configured by separate
    /// calls. The applyNotOperator flag is passed alongside the filter type and is not a separate
    /// setting.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetFilterType([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriWeightFilterType weightFilterType, [System.Runtime.InteropServices.In] bool applyNotOperator);

    /// <summary>
    /// The two object arrays are passed by ref only to fit the COM array signature. Because only In
    /// is given, changes made on the COM side are not copied back into the caller's arrays.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetFilterRanges([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [System.Runtime.InteropServices.In] ref object[] fromValues, [System.Runtime.InteropServices.In] ref object[] toValues);

    /// <summary>
    /// Passes the whole array of junction flags in one call. As with the filter ranges, In-only
    /// marshaling means the caller's array is not updated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void PutJunctionOrigins([System.Runtime.InteropServices.In] ref ESRI.ArcGIS.NetworkAnalysis.IJunctionFlag[] junctionOrigins);

    /// <summary>
    /// Edge counterpart of PutJunctionOrigins, taking IEdgeFlag instead of IJunctionFlag. Origins
    /// of either kind are what the Find methods below trace from.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void PutEdgeOrigins([System.Runtime.InteropServices.In] ref ESRI.ArcGIS.NetworkAnalysis.IEdgeFlag[] edgeOrigins);

    /// <summary>
    /// Runs a trace in the direction chosen by flowMethod, for example esriFMDownstream = 1.
    /// flowElements picks which kinds are wanted, so passing esriFEEdges = 1 asks for edges only.
    /// Results come back as two IEnumNetEID out values, one for junctions and one for edges.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void FindFlowElements([System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriFlowMethod flowMethod, [System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriFlowElements flowElements, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs);

    /// <summary>
    /// Takes the same inputs and outputs as FindFlowElements. The method name is the only thing in
    /// this code that sets it apart.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void FindFlowEndElements([System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriFlowMethod flowMethod, [System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriFlowElements flowElements, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs);

    /// <summary>
    /// Unlike the trace methods, this takes an esriShortestPathObjFn and a Count. segmentCosts is
    /// marked both In and Out, so the array contents are marshaled to COM and back again. The
    /// caller must expect the array it passed in to hold different values after the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void FindPath([System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriFlowMethod flowMethod, [System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriShortestPathObjFn objFn, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs, [System.Runtime.InteropServices.In] int Count, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref object[] segmentCosts);

    /// <summary>
    /// Takes no flowMethod, so direction plays no part in this call. flowElements still decides
    /// which of the two enumerations matter.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void FindCircuits([System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriFlowElements flowElements, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs);

    /// <summary>
    /// Shares the signature of FindCircuits: no direction argument, with junction and edge results
    /// returned as enumerations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void FindCommonAncestors([System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriFlowElements flowElements, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs);

    /// <summary>
    /// Uses the same arguments as FindFlowElements, so the same flowMethod and flowElements codes
    /// apply here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void FindFlowUnreachedElements([System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriFlowMethod flowMethod, [System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriFlowElements flowElements, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs);

    /// <summary>
    /// Shares FindPath's signature, including the In/Out segmentCosts array paired with Count.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void FindSource([System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriFlowMethod flowMethod, [System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriShortestPathObjFn objFn, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs, [System.Runtime.InteropServices.In] int Count, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref object[] segmentCosts);

    /// <summary>
    /// Besides the two enumerations, returns pTotalCost as a VARIANT (MarshalAs Struct) that
    /// arrives as a boxed object. The caller must check its runtime type before casting.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void FindAccumulation([System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriFlowMethod flowMethod, [System.Runtime.InteropServices.In] ESRI.ArcGIS.NetworkAnalysis.esriFlowElements flowElements, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID junctionEIDs, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumNetEID edgeEIDs, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pTotalCost);

    /// <summary>
    /// Takes the class ID as an int. It is not tied to any origin or filter call shown here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void DisableElementClass([System.Runtime.InteropServices.In] int classID);

    /// <summary>
    /// Implements ISupportErrorInfo with a void return. A riid that is not supported is signalled
    /// by a failing HRESULT, which the runtime turns into an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);
  }

  //
  // Enums
  //
   
  [System.Runtime.InteropServices.Guid("3F5F65B0-CDA3-11D1-B274-0000F878229E")]
  public enum esriFlowElements
  {
    /// <summary>
    /// The codes run from 0 to 3, with the "none" option at 3 rather than 0. A zero-initialised
    /// value therefore means junctions, not nothing.
    /// </summary>
    esriFEJunctions = 0,
    esriFEEdges = 1,
    esriFEJunctionsAndEdges = 2,
    esriFENone = 3,
  }
   
  /// <summary>
  /// Direction codes passed as flowMethod to the solver's trace and path methods.
  /// </summary>
  [System.Runtime.InteropServices.Guid("23950878-02D5-11D1-9CD5-00805F74D243")]
  public enum esriFlowMethod
  {
    /// <summary>
    /// Zero is upstream, so a default-initialised esriFlowMethod traces upstream.
    /// </summary>
    esriFMUpstream = 0,
    esriFMDownstream = 1,
    esriFMConnected = 2,
  }
   
  [System.Runtime.InteropServices.Guid("CB47DA9C-9E47-11D4-9FC5-00C04F68E627")]
  public enum esriNetworkLoaderFeatureClassCheck
  {
    /// <summary>
    /// 0 is the only success code. Every failure is negative, from -1 to -9, with -255 as the
    /// catch-all. Callers can test a result with `&lt; 0` or compare it to esriNLFCCValid.
    /// </summary>
    esriNLFCCValid = 0,
    esriNLFCCCannotOpen = -1,
    esriNLFCCInAnotherNetwork = -2,
    esriNLFCCInvalidFeatureType = -3,
    esriNLFCCInvalidShapeType = -4,
    esriNLFCCRegisteredAsVersioned = -5,
    esriNLFCCInTopology = -6,
    esriNLFCCIsCompressedReadOnly = -7,
    esriNLFCCInTerrain = -8,
    esriNLFCCIsChangeTracked = -9,
    esriNLFCCUnknownError = -255,
  }
   
  [System.Runtime.InteropServices.Guid("841AE80B-9D6E-11D4-9FC5-00C04F68E627")]
  public enum esriNetworkLoaderFieldCheck
  {
    /// <summary>
    /// Uses the same scheme as the feature class checks: 0 means valid, small negatives are
    /// specific failures, and -255 covers everything else.
    /// </summary>
    esriNLFCValid = 0,
    esriNLFCNotFound = -1,
    esriNLFCInvalidType = -2,
    esriNLFCInvalidDomain = -3,
    esriNLFCUnknownError = -255,
  }
}
#pragma warning restore 1591
