/*
 * Declares an IUnknown-only COM interface that extends INetworkSourceDirections with read-write
 * directions settings, passed as interface pointers or BSTR strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[Guid("CD84E891-2B4A-4CED-83F2-DEDD9E24E16B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkSourceDirections2 : INetworkSourceDirections
	{
		/// <summary>
		/// Calls on an IUnknown-only interface bind by vtable slot, so these DispId values do not
		/// route calls; the order of these three properties does.
		/// </summary>
		[DispId(1610678272)]
		IShields Shields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678274)]
		string AdminAreaFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610678276)]
		IArray StreetNameFields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
