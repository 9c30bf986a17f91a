/*
 * Declares the COM contract through which a solver is given its weights. Six write-only properties
 * supply the junction weight, the two edge-direction weights and their three filter counterparts.
 * Two methods then set, per element type, how the filter weights limit elements. The interface
 * derives from IUnknown with no dispatch support, so calls bind by vtable slot and the order of
 * its members must stay as declared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("9241E22E-72A1-11D3-9F66-00C04F68E627")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetSolverWeights
	{
		[DispId(1610678272)]
		INetWeight JunctionWeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1610678273)]
		INetWeight FromToEdgeWeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1610678274)]
		INetWeight ToFromEdgeWeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1610678275)]
		INetWeight JunctionFilterWeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1610678276)]
		INetWeight FromToEdgeFilterWeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1610678277)]
		INetWeight ToFromEdgeFilterWeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Filter type and the not flag are set separately for each element type. The bool crosses
		/// as a four-byte Win32 BOOL by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFilterType(
			[MarshalAs(UnmanagedType.I4), In] esriElementType ElementType, 
			[MarshalAs(UnmanagedType.I4), In, ComAliasName("ESRI.ArcObjects.Core.esriWeightFilterType")] esriWeightFilterType weightFilterType, 
			[In] bool applyNotOperator);
		
		/// <summary>
		/// SizeParamIndex = 1 points at rangeCount, so both arrays are marshaled with exactly that
		/// many entries, each element as a VARIANT. With rangeCount 2, only fromValues[0..1] and
		/// toValues[0..1] are sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFilterRanges(
			[MarshalAs(UnmanagedType.I4), In] esriElementType ElementType, 
			[MarshalAs(UnmanagedType.I4), In] int rangeCount, 
			[In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] object[] fromValues, 
			[In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] object[] toValues);
	}
}
