/*
 * Describes a native named object that publishes and unpublishes a file version within a product
 * environment. UID, name and description are restated from IPNNamedObject with new so they keep
 * their leading vtable slots ahead of the two actions.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("011FD0FD-55BE-483C-A55B-FCB4ECE5D101")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPNPublisher : IPNNamedObject
	{
		[DispId(1610678272)]
		new UID ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678273)]
		new string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1610678275)]
		new string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Publish and Unpublish take identical arguments and return nothing. The outcome shows
		/// only through the native side's effects, or as an exception when the call returns a
		/// failing HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Publish([In] [MarshalAs(UnmanagedType.Interface)] ICKBFileVersion pCKBFileVersion, [In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment ipProductEnvironment);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Unpublish([In] [MarshalAs(UnmanagedType.Interface)] ICKBFileVersion pCKBFileVersion, [In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment ipProductEnvironment);
	}
}
