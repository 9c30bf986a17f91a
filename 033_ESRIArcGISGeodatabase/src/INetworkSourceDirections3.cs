/*
 * Declares a COM interface that extends INetworkSourceDirections2 with a read-write FieldMappings
 * array. It repeats that interface's three properties, with the same DispIds and in the same
 * order, ahead of the new member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("031D0936-FFDD-4259-A549-31FAB7889CA0")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface INetworkSourceDirections3 : INetworkSourceDirections2
	{
		/// <summary>
		/// Keep these three declarations first and in this order: they repeat
		/// INetworkSourceDirections2, and on an IUnknown-only interface each member's place in the
		/// declaration fixes the vtable slot it calls.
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

		/// <summary>
		/// FieldMappings is the only member not carried over, and its DispId falls outside the
		/// range the repeated properties use.
		/// </summary>
		[DispId(1610743808)]
		IArray FieldMappings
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
