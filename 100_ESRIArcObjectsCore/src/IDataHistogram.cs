/*
 * Hands numeric data to a native histogram over COM, either raw values through SetData or values
 * together with frequencies through SetHistogramData.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("FD21F231-67A6-11D3-9F66-00C04F6BC709")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataHistogram
	{
		/// <summary>
		/// Each array is typed as object and marshaled as a VARIANT, so the caller passes a managed
		/// array as an object and the marshaler wraps it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetData([In] [MarshalAs(UnmanagedType.Struct)] object doubleArrayValues);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetHistogramData([In] [MarshalAs(UnmanagedType.Struct)] object doubleArrayValues, [In] [MarshalAs(UnmanagedType.Struct)] object longArrayFrequencies);
	}
}
