/*
 * Exposes the read-only name, type, bit gate size and ID of a network weight. It is an IUnknown
 * COM interface deriving from INetWeight, and member order sets its slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("3EBBE030-557D-11D1-B254-0000F878229E")]
	[ComImport]
	[TypeLibType((short)256)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetWeightEdit : INetWeight
	{
		[DispId(1610678272)]
		string WeightName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// The enum crosses the boundary as a four-byte integer and is cast back to esriWeightType.
		/// </summary>
		[DispId(1610678273)]
		esriWeightType WeightType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}
		
		[DispId(1610678274)]
		int BitGateSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}
		
		[DispId(1610678275)]
		int WeightID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}
	}
}
