/*
 * Covers a layer's data link over COM, with its own Connect instead of inheriting the one from
 * IDataLayer, so that method gets its own position in this interface's vtable.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("E9D11F65-6936-4408-B69F-D91552EB9C4A")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataLayer2
	{
		//
		// Summary:
		//     DataSourceName
		[DispId(1610678272)]
		IName DataSourceName
		{
			// Properties map to get and set vtable slots in declaration order, getter first, ahead
			// of the indexer and Connect.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		//
		// Summary:
		//     DataSourceSupported
		[IndexerName("DataSourceSupported")]
		[DispId(1610678274)]
		bool this[[In][MarshalAs(UnmanagedType.Interface)] IName Name]
		{
			// The indexer is exposed under the name DataSourceSupported, so managed code reads it
			// as layer[name] and gets one bool for each IName it passes.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Connect sits between the indexer and RelativeBase in slot order, so moving it would
		/// route calls to a different native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool Connect([In] [MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
		//
		// Summary:
		//     RelativeBase
		[DispId(1610678276)]
		string RelativeBase
		{
			// RelativeBase is a BSTR read and written through separate getter and setter slots.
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
		//     Disconnect
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Disconnect();
		//
		// Summary:
		//     InWorkspace
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool InWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
	}
}
