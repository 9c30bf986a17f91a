/*
 * Carries a RelativeBase string read and written as a BSTR and a Connect call that takes an IName
 * and returns a bool. These share names with members of IDataLayer2 but sit in a separate
 * interface whose vtable order is getter, setter, then Connect.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("E89F2D52-64D3-11D4-80F0-00C04FA0ADF8")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataLayerExtension
	{
		//
		// Summary:
		//     RelativeBase
		[DispId(1610678272)]
		string RelativeBase
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		//
		// Summary:
		//     Connect
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool Connect([In] [MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
	}
}
