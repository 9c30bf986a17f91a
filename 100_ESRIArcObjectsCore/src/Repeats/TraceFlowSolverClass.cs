/*
 * Declares a creatable COM trace-flow solver whose members are all extern InternalCall, so the
 * runtime forwards each call to the native object named by the Guid and no managed code runs. The
 * weight setters, filter calls, DisableElementClass and the Put calls only take input. The Find
 * methods only return output, handing back junction and edge element IDs as two separate
 * IEnumNetEID out parameters. Any state linking setup to results is therefore held by the native
 * object, not by this class, which has no fields. Several members appear twice, once public and
 * once as an explicit ITraceFlowSolver2 copy, so the reference type used to call decides which
 * entry is reached.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Coclass for TraceFlowSolver
	/// </summary>
	[Guid("A475F830-E126-11D0-9CD3-00805F74D243")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class TraceFlowSolverClass : TraceFlowSolver, INetSolver, INetSolverWeights, ITraceFlowSolver, ITraceFlowSolver2, ISupportErrorInfo
	{
		/// <summary>
		/// Takes only an int class ID and returns nothing, so any effect of disabling is kept
		/// inside the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisableElementClass(
							[In] int ClassID);
		
		/// <summary>
		/// The six weight setters are write-only set_ accessors marked SpecialName; each passes an
		/// INetWeight interface pointer across and stores nothing on this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_JunctionWeight(
							[In] [MarshalAs(UnmanagedType.Interface)] INetWeight A_1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_FromToEdgeWeight(
							[In] [MarshalAs(UnmanagedType.Interface)] INetWeight A_1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ToFromEdgeWeight(
							[In] [MarshalAs(UnmanagedType.Interface)] INetWeight A_1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_JunctionFilterWeight(
							[In] [MarshalAs(UnmanagedType.Interface)] INetWeight A_1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_FromToEdgeFilterWeight(
							[In] [MarshalAs(UnmanagedType.Interface)] INetWeight A_1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ToFromEdgeFilterWeight(
							[In] [MarshalAs(UnmanagedType.Interface)] INetWeight A_1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFilterType(
							[In] esriElementType ElementType, 
							[In] [ComAliasName("ESRI.ArcObjects.Core.esriWeightFilterType")] esriWeightFilterType weightFilterType, 
							[In] bool applyNotOperator);
		
		/// <summary>
		/// SizeParamIndex=1 ties both arrays to rangeCount, so the marshaller sends that many
		/// elements from each. For example, rangeCount 2 sends the first two entries of fromValues
		/// and of toValues. The object elements cross as VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFilterRanges(
							[In] esriElementType ElementType, 
							[In] int rangeCount, 
							[In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] object[] fromValues, 
							[In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] object[] toValues);
		
		/// <summary>
		/// SizeParamIndex=0 makes junctionOriginCount the marshalled length, so a count of 3 sends
		/// three IJunctionFlag pointers from the array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutJunctionOrigins(
							[In] int junctionOriginCount, 
							[In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IJunctionFlag[] junctionOrigins);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutEdgeOrigins(
							[In] int edgeOriginCount, 
							[In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IEdgeFlag[] edgeOrigins);
		
		/// <summary>
		/// Junction and edge results arrive as two separate enumerations, so callers read both out
		/// parameters to see the whole result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindFlowElements(
							[In] esriFlowMethod FlowMethod, 
							[In] esriFlowElements flowElements, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindFlowEndElements(
							[In] esriFlowMethod FlowMethod, 
							[In] esriFlowElements flowElements, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);
		
		/// <summary>
		/// Count at index 4 sizes segmentCosts. Because the array is [In] [Out], its elements are
		/// copied to the native side and copied back into the same managed array afterwards, so
		/// values written natively appear in the caller's array. With Count 3, three VARIANT
		/// elements travel each way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindPath(
							[In] esriFlowMethod FlowMethod, 
							[In] esriShortestPathObjFn objFn, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs, 
							[In] int Count, 
							[In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=4)] object[] segmentCosts);
		
		/// <summary>
		/// Unlike the other Find calls, FindCircuits and FindCommonAncestors take no
		/// esriFlowMethod, only the esriFlowElements choice.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindCircuits(
							[In] esriFlowElements flowElements, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindCommonAncestors(
							[In] esriFlowElements flowElements, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);
		
		/// <summary>
		/// The property has only a setter and is implemented explicitly, so it can be set only
		/// through an ITraceFlowSolver2 reference and cannot be read back from this class.
		/// </summary>
		extern bool ITraceFlowSolver2.TraceIndeterminateFlow
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// These explicit copies share signatures with the public members. Calls made through an
		/// ITraceFlowSolver2 reference land here, while calls on the class itself reach the public
		/// versions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITraceFlowSolver2.PutJunctionOrigins([In] int junctionOriginCount, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IJunctionFlag[] junctionOrigins);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITraceFlowSolver2.PutEdgeOrigins([In] int edgeOriginCount, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IEdgeFlag[] edgeOrigins);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITraceFlowSolver2.FindFlowElements([In] esriFlowMethod FlowMethod, [In] esriFlowElements flowElements, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITraceFlowSolver2.FindFlowEndElements([In] esriFlowMethod FlowMethod, [In] esriFlowElements flowElements, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITraceFlowSolver2.FindPath([In] esriFlowMethod FlowMethod, [In] esriShortestPathObjFn objFn, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs, [In] int Count, [In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=4)] object[] segmentCosts);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITraceFlowSolver2.FindCircuits([In] esriFlowElements flowElements, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITraceFlowSolver2.FindCommonAncestors([In] esriFlowElements flowElements, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindFlowUnreachedElements(
							[In] esriFlowMethod FlowMethod, 
							[In] esriFlowElements flowElements, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);
		
		/// <summary>
		/// segmentCosts is marshalled as in FindPath: Count at index 4 gives its length, and
		/// elements are copied back after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindSource(
							[In] esriFlowMethod FlowMethod, 
							[In] esriShortestPathObjFn objFn, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs, 
							[In] int Count, 
							[In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=4)] object[] segmentCosts);
		
		/// <summary>
		/// UnmanagedType.Struct marshals pTotalCost as a VARIANT, so it returns as a boxed object
		/// whose runtime type is set by the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindAccumulation(
							[In] esriFlowMethod FlowMethod, 
							[In] esriFlowElements flowElements, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, 
							[MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs, 
							[MarshalAs(UnmanagedType.Struct)] out object pTotalCost);
		
		/// <summary>
		/// The interface ID is passed by reference and the method returns void, so the answer comes
		/// back only as the call's COM result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo(
							[In] ref Guid riid);
	}
}
