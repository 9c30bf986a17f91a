/*
 * Reads and edits the weight filter of the network analysis extension, which is kept per element
 * type. Each element type has a filter type with a not flag, plus a list of from/to ranges. Ranges
 * are added one at a time, read back by index and cleared all at once. It is an IUnknown COM
 * interface, so slot order follows member order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("A4B801B6-736B-11D3-9F67-00C04F68E627")]
	[ComImport]
	[TypeLibType((short)256)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkAnalysisExtWeightFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFilterType(
			[MarshalAs(UnmanagedType.I4), In] esriElementType ElementType, 
			[ComAliasName("ESRI.ArcObjects.Core.esriWeightFilterType"), MarshalAs(UnmanagedType.I4), Out] out esriWeightFilterType weightFilterType, 
			[Out] out bool applyNotOperator);
		
		/// <summary>
		/// fromValue and toValue come back as VARIANTs marshaled into object, so a caller has to
		/// cast them to the weight's actual value type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFilterRange(
			[MarshalAs(UnmanagedType.I4), In] esriElementType ElementType, 
			[MarshalAs(UnmanagedType.I4), In] int Index, 
			[MarshalAs(UnmanagedType.Struct), Out] out object fromValue, 
			[MarshalAs(UnmanagedType.Struct), Out] out object toValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFilterType(
			[MarshalAs(UnmanagedType.I4), In] esriElementType ElementType, 
			[ComAliasName("ESRI.ArcObjects.Core.esriWeightFilterType"), MarshalAs(UnmanagedType.I4), In] esriWeightFilterType weightFilterType, 
			[In] bool applyNotOperator);

        /// <summary>
        /// Adds a single range per call, unlike INetSolverWeights.SetFilterRanges, which passes
        /// whole arrays with a count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFilterRange(
			[MarshalAs(UnmanagedType.I4), In] esriElementType ElementType, 
			[MarshalAs(UnmanagedType.Struct), In] object fromValue, 
			[MarshalAs(UnmanagedType.Struct), In] object toValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearRanges(
			[MarshalAs(UnmanagedType.I4), In] esriElementType ElementType);
	}
}
